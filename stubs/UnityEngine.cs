// A plain stand-in for the Unity engine: only what the scripts and the example call.
namespace UnityEngine {
	
	public struct Vector3 {
		public float x, y, z;
		
		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}
	
	public struct Quaternion {
		public float x, y, z, w;
	}
	
	public class Transform {
		public Vector3 position;
		public Quaternion localRotation = new Quaternion { w = 1 };
		
		// The scripts only ever turn about Z, so only z is applied.
		public void Rotate (float x, float y, float z) {
			double half = z * System.Math.PI / 360;
			float sin = (float)System.Math.Sin(half), cos = (float)System.Math.Cos(half);
			Quaternion q = localRotation;
			localRotation.z = q.z * cos + q.w * sin;
			localRotation.w = q.w * cos - q.z * sin;
		}
	}
	
	public class Component {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
	}
	
	public class MonoBehaviour : Component {}
	
	public class GameObject {
		public Transform transform = new Transform();
		
		public T AddComponent<T> () where T : Component, new() {
			return new T { gameObject = this };
		}
	}
	
	public class Camera : Component {
		/// <summary>
		/// A settable field here; Unity's Camera.main is read-only, finding the camera tagged
		/// MainCamera.
		/// </summary>
		public static Camera main;
	}
	
	public static class Time {
		public static float deltaTime;
	}
	
	public static class Random {
		static System.Random random = new System.Random();
		
		/// <summary>
		/// Never returns 1, unlike Unity's inclusive Random.value.
		/// </summary>
		public static float value { get { return random.NextSingle(); } }
		
		public static float Range (float min, float max) {
			return min + (max - min) * value;
		}
	}
}
