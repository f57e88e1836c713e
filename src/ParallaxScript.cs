/*
 * Moves the object horizontally opposite to the main camera, scaled by speedX, for a parallax
 * effect; vertically it either follows the camera or moves opposite it in the same way.
 */
using UnityEngine;

[System.Serializable]
public partial class ParallaxScript : MonoBehaviour {
	
	public float speedX;
	public float speedY;
	private float offsetX;
	private float offsetY;
	
	public ParallaxScript () {
		speedX = 1;
		speedY = 1;
	}
	
	public virtual void Start () {
		
		offsetX = gameObject.transform.position.x;
		
		// With speedY zero the object keeps its starting height relative to the camera, so the
		// offset is measured from the camera.
		if (speedY == 0)
			offsetY = gameObject.transform.position.y - Camera.main.transform.position.y;
		else
			offsetY = gameObject.transform.position.y;
	}
	
	public virtual void Update () {
		
		Vector3 position = gameObject.transform.position;
		position.x = -Camera.main.transform.position.x * speedX + offsetX;
		gameObject.transform.position = position;
		
		if (speedY == 0) {
			position.y = Camera.main.transform.position.y + offsetY;
			gameObject.transform.position = position;
		} else {
			position.y = -Camera.main.transform.position.y * speedY + offsetY;
			gameObject.transform.position = position;
		}
	}
}
