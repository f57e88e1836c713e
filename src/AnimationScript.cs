/*
 * Rocks the object back and forth about its Z axis between a lower and an upper limit; Start
 * scales the limits and may randomize speed and direction, and Update reverses direction at each
 * limit.
 */
using UnityEngine;

[System.Serializable]
public partial class AnimationScript : MonoBehaviour {
	
	public float rotationMax;
	public float rotationMin;
	public float rotationSpeed;
	public bool randomize;
	public bool rotateRight;
	private float initRotationMax;
	private float initRotationMin;
	private float initRotationSpeed;
	
	public AnimationScript () {
		rotationMax = 5;
		rotationMin = -5;
		rotationSpeed = 2;
		randomize = true;
		rotateRight = true;
	}
	
	public virtual void Start () {
		// Limits are compared with the quaternion's z component rather than degrees, so 5 and -5
		// become 0.05 and -0.05; the scaled values are kept for later re-randomizing.
		rotationMax /= 100;
		rotationMin /= 100;
		
		initRotationMax = rotationMax;
		initRotationMin = rotationMin;
		initRotationSpeed = rotationSpeed;
		
		
		if (randomize)
			rotationSpeed = Random.Range(0.2f,initRotationSpeed * 2);
		
		if (randomize) {
			if (Random.value > 0.5f)
				rotateRight = false;
		}
	}
	
	public virtual void Update () {
		
		// Rotates the game object in Z axis
		if (rotateRight)
			transform.Rotate(0,0,rotationSpeed * Time.deltaTime);
		else
			transform.Rotate(0,0,-rotationSpeed * Time.deltaTime);
		
		// Crossing the upper limit turns the swing left and, when randomizing, draws a fresh speed
		// and lower limit for the return.
		if (gameObject.transform.localRotation.z > rotationMax ) {
			
			if(randomize){
				rotationSpeed = Random.Range(0.2f,initRotationSpeed * 2);
				rotationMin = Random.Range(0f,initRotationMin);
			}
			rotateRight = false;
		}
		
		if (gameObject.transform.localRotation.z < rotationMin) {
			if(randomize){
				rotationSpeed = Random.Range(0.2f,initRotationSpeed * 2);
				rotationMax = Random.Range(0f,initRotationMax);
			}
			rotateRight = true;
		}
	}
}
