/*
 * Simulates a parallax layer and a swaying object for 500 frames of 0.02 s, printing both every 50
 * frames.
 */
using UnityEngine;

Camera.main = new GameObject().AddComponent<Camera>();
ParallaxScript layer = new GameObject().AddComponent<ParallaxScript>();
layer.speedX = 0.5f;
AnimationScript sway = new GameObject().AddComponent<AnimationScript>();
layer.Start();
sway.Start();

Time.deltaTime = 0.02f;
for (int frame = 1; frame <= 500; frame++) {
	// Camera sits at (0.02n, 0.01n) on frame n, e.g. (10, 5) on frame 500.
	Camera.main.transform.position = new Vector3(frame * 0.02f, frame * 0.01f, 0);
	layer.Update();
	sway.Update();
	if (frame % 50 == 0) {
		Vector3 p = layer.transform.position;
		System.Console.WriteLine($"{frame * Time.deltaTime:0.0}s layer ({p.x:0.00}, {p.y:0.00}) z {sway.transform.localRotation.z:0.0000}");
	}
}
