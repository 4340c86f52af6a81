// Stand-in for the Unity engine: transform, physics (no simulation: the host sets what physics
// would), sound and the UI image. Upright objects only: a transform turns about x and y, not z.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component
	{
		public Vector3 position;
		private Vector3 eulerAngles;

		// Kept in [0, 360), as the engine reads them back.
		public Vector3 localEulerAngles
		{
			get { return eulerAngles; }
			set { eulerAngles = new Vector3(Wrap(value.x), Wrap(value.y), Wrap(value.z)); }
		}

		public Vector3 up
		{
			get { return Axis(0f, 1f, 0f); }
		}

		public Vector3 forward
		{
			get { return Axis(0f, 0f, 1f); }
		}

		public void Rotate(float x, float y, float z)
		{
			localEulerAngles = eulerAngles + new Vector3(x, y, z);
		}

		public Vector3 InverseTransformPoint(Vector3 point)
		{
			Vector3 offset = point - position;
			return new Vector3(Vector3.Dot(offset, Axis(1f, 0f, 0f)), Vector3.Dot(offset, up), Vector3.Dot(offset, forward));
		}

		public void LookAt(Transform target)
		{
			Vector3 d = target.position - position;
			float pitch = (float)Math.Atan2(-d.y, Math.Sqrt(d.x * d.x + d.z * d.z));
			float yaw = (float)Math.Atan2(d.x, d.z);
			localEulerAngles = new Vector3(pitch * Mathf.Rad2Deg, yaw * Mathf.Rad2Deg, 0f);
		}

		private static float Wrap(float angle)
		{
			angle %= 360f;
			return angle < 0f ? angle + 360f : angle;
		}

		// A local axis turned by the pitch (x), then the yaw (y).
		private Vector3 Axis(float x, float y, float z)
		{
			double pitch = eulerAngles.x * Mathf.Deg2Rad, yaw = eulerAngles.y * Mathf.Deg2Rad;
			double py = y * Math.Cos(pitch) - z * Math.Sin(pitch), pz = y * Math.Sin(pitch) + z * Math.Cos(pitch);
			return new Vector3((float)(x * Math.Cos(yaw) + pz * Math.Sin(yaw)), (float)py, (float)(-x * Math.Sin(yaw) + pz * Math.Cos(yaw)));
		}
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		// Each force with the point it was applied at, kept so that it can be read.
		public readonly List<KeyValuePair<Vector3, Vector3>> forces = new List<KeyValuePair<Vector3, Vector3>>();

		public void AddForceAtPosition(Vector3 force, Vector3 position)
		{
			forces.Add(new KeyValuePair<Vector3, Vector3>(force, position));
		}
	}

	public class Collider : Component
	{
		public bool isTrigger;
	}

	public class Collision
	{
	}

	public struct RaycastHit
	{
	}

	public struct WheelHit
	{
		public Vector3 point;
	}

	public class WheelCollider : Collider
	{
		public float steerAngle;
		public float motorTorque;
		public float rpm;
		public float radius = 0.5f;
		public float suspensionDistance = 0.3f;
		// Ground contact, set by the host.
		public bool isGrounded;
		public WheelHit groundHit;

		public bool GetGroundHit(out WheelHit hit)
		{
			hit = groundHit;
			return isGrounded;
		}
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class HideInInspector : Attribute
	{
	}
}

namespace UnityEngine.UI
{
	public class Image : MonoBehaviour
	{
		public Color color = Color.white;
	}
}
