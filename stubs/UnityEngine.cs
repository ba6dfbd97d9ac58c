// Stand-in for the Unity engine: only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public static class PlayerPrefs {
		/// <summary>
		/// Values live in memory for this process only, unlike Unity, which saves them to disk
		/// between runs.
		/// </summary>
		static Dictionary<string, object> prefs = new Dictionary<string, object> ();

		public static int GetInt (string key, int defaultValue) {
			return prefs.TryGetValue (key, out object value) && value is int i ? i : defaultValue;
		}

		public static void SetInt (string key, int value) {
			prefs[key] = value;
		}

		public static string GetString (string key) {
			return prefs.TryGetValue (key, out object value) && value is string s ? s : "";
		}

		public static void SetString (string key, string value) {
			prefs[key] = value;
		}
	}

	public static class Input {
		// Set each frame by whoever plays the engine, for button 0.
		public static Vector3 mousePosition;
		public static bool buttonDown, buttonUp;

		public static bool GetMouseButtonDown (int button) {
			return button == 0 && buttonDown;
		}

		public static bool GetMouseButtonUp (int button) {
			return button == 0 && buttonUp;
		}
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	// Every ray runs along +z from its origin, as Camera casts it.
	public struct Ray {
		public Vector3 origin;
	}

	public struct RaycastHit {
		public Collider collider;
	}

	public class Collider {
		public string name;
		public Vector3 min, max;
	}

	public class Camera {
		public static Camera main = new Camera ();

		public Ray ScreenPointToRay (Vector3 position) {
			// The screen position becomes the ray origin directly, with no camera projection,
			// unlike Unity.
			return new Ray { origin = new Vector3 (position.x, position.y, 0) };
		}
	}

	public static class Physics {
		public static List<Collider> colliders = new List<Collider> ();

		public static bool Raycast (Ray ray, out RaycastHit hitInfo, float maxDistance) {
			hitInfo = new RaycastHit ();
			Vector3 o = ray.origin;
			foreach (Collider c in colliders) {
				float distance = Math.Max (c.min.z - o.z, 0);
				if (o.x >= c.min.x && o.x <= c.max.x && o.y >= c.min.y && o.y <= c.max.y && c.max.z >= o.z && distance <= maxDistance) {
					maxDistance = distance;
					hitInfo.collider = c;
				}
			}
			return hitInfo.collider != null;
		}
	}
}
