/*
 * Steps the sway and parallax scripts by hand, with Start first and a fixed Time.deltaTime, and
 * checks rotation and position on the stub transforms.
 */
using UnityEngine;
using Xunit;

// One class, so the tests that share Time.deltaTime and Camera.main never run in parallel.
public class ScriptTests {
	
	[Fact]
	public void SwaysRightAndBackLeftBetweenTheLimits () {
		AnimationScript sway = new GameObject().AddComponent<AnimationScript>();
		sway.randomize = false;
		sway.Start();
		Time.deltaTime = 0.1f;
		// Both extremes start at 0 and the ranges exclude 0, so the sway must reach both signs.
		float highest = 0, lowest = 0;
		for (int frame = 0; frame < 200; frame++) {
			sway.Update();
			highest = System.Math.Max(highest, sway.transform.localRotation.z);
			lowest = System.Math.Min(lowest, sway.transform.localRotation.z);
		}
		// From the identity, the stub's Rotate keeps z at the sine of half the summed angle, so
		// these bounds mean peaks near 5.74 to 5.96 degrees.
		Assert.InRange(highest, 0.0501f, 0.052f);
		Assert.InRange(lowest, -0.052f, -0.0501f);
	}
	
	[Fact]
	public void RandomizeDrawsSpeedAndLowerLimitAtTheReversal () {
		AnimationScript sway = new GameObject().AddComponent<AnimationScript>();
		sway.Start();
		sway.rotateRight = true;
		Time.deltaTime = 1;
		// The cap ends the loop if rotateRight never clears, so the test fails instead of hanging.
		for (int frame = 0; frame < 100 && sway.rotateRight; frame++)
			sway.Update();
		Assert.False(sway.rotateRight);
		Assert.InRange(sway.rotationSpeed, 0.2f, 4);
		Assert.InRange(sway.rotationMin, -0.05f, 0);
	}
	
	[Fact]
	public void ParallaxMovesTheLayerAgainstTheCamera () {
		Camera.main = new GameObject().AddComponent<Camera>();
		Camera.main.transform.position = new Vector3(0, 1, 0);
		ParallaxScript layer = new GameObject().AddComponent<ParallaxScript>();
		ParallaxScript pinned = new GameObject().AddComponent<ParallaxScript>();
		layer.speedX = 0.5f;
		pinned.speedY = 0;
		layer.transform.position = pinned.transform.position = new Vector3(2, 4, 0);
		layer.Start();
		pinned.Start();
		// Camera shifts (10, 5) after Start; pinned, with speedY 0, gains the full 5 in y.
		Camera.main.transform.position = new Vector3(10, 6, 0);
		layer.Update();
		pinned.Update();
		Assert.Equal(-3f, layer.transform.position.x);
		Assert.Equal(-2f, layer.transform.position.y);
		Assert.Equal(9f, pinned.transform.position.y);
	}
}
