// Plain stand-in for the Unity engine: only what ResetableObject uses; no physics.
namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 zero => new Vector3(0, 0, 0);
		/// <summary>
		/// Unity prints components with fixed decimals; this stub prints plain float text.
		/// </summary>
		public override string ToString() => $"({x}, {y}, {z})";
	}

	public struct Quaternion { }

	public class Transform {
		public Vector3 position;
		public Quaternion rotation;
	}

	/// <summary>
	/// No physics step here, unlike Unity, so velocity never moves position.
	/// </summary>
	public class Rigidbody {
		public Vector3 velocity, angularVelocity;
		public bool useGravity = true, isKinematic;
		public void Sleep() { velocity = angularVelocity = Vector3.zero; }
		/// <summary>
		/// Empty here; in Unity it wakes a sleeping body so physics simulates it again.
		/// </summary>
		public void WakeUp() { }
	}

	public class MonoBehaviour {
		public Transform transform = new Transform();
		public Rigidbody rigidbody = new Rigidbody();
	}
}
