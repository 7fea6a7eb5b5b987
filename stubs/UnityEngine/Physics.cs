// Stand-in for the Unity engine's physics and camera (UnityEngine.Physics, Collider, Rigidbody, Camera, ...): axis-aligned boxes, raycasts, trigger/collision messages, bodies moved by velocity and gravity, an orthographic projection.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public struct Ray {
		public Vector3 origin, direction;
		public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }
	}

	public struct RaycastHit {
		internal Collider m_Collider;
		public Vector3 point;
		public float distance;
		public Collider collider { get { return m_Collider; } }
	}

	public struct LayerMask {
		static Dictionary<string, int> s_Layers;
		static int s_Next;
		// known names fixed, an unknown name gets the next free layer
		public static int NameToLayer(string layerName) {
			int l;
			// An unknown name is given the next free layer, counting up from 8, where Unity's
			// NameToLayer returns -1 for an undefined layer.
			if (!s_Layers.TryGetValue(layerName, out l)) s_Layers[layerName] = l = s_Next++;
			return l;
		}
		internal static void Reset() {
			s_Layers = new Dictionary<string, int> { { "Default", 0 }, { "TransparentFX", 1 }, { "Ignore Raycast", 2 }, { "Water", 4 }, { "UI", 5 } };
			s_Next = 8;
		}
		static LayerMask() { Reset(); }
	}

	public static class Physics {
		public const int DefaultRaycastLayers = ~(1 << 2);
		public static Vector3 gravity = new Vector3(0f, -9.81f, 0f);
		internal static HashSet<(Collider, Collider)> s_Pairs = new HashSet<(Collider, Collider)>();

		// each body moves by its velocity (gravity and drag applied, frozen axes held); on each axis a solid collider
		// without a Rigidbody that its own collider newly runs into stops it there
		internal static void Move(float dt) {
			// Bodies never rotate, the rotation constraints are ignored, and bodies pass through
			// each other; in Unity, bodies also collide with one another and turn.
			var walls = new List<(Collider, Vector3, Vector3)>();
			foreach (Collider c in Colliders())
				if (!c.isTrigger && c.attachedRigidbody == null) { Vector3 min, max; c.Bounds(out min, out max); walls.Add((c, min, max)); }
			foreach (GameObject go in UnityHost.s_Objects.ToArray()) {
				Rigidbody rb = go.activeInHierarchy ? go.GetComponent<Rigidbody>() : null;
				if (rb == null || rb.isKinematic) continue;
				if (rb.useGravity) rb.velocity += gravity * dt;
				rb.velocity *= 1f / (1f + dt * rb.drag);
				Collider own = go.GetComponent<Collider>();
				for (int i = 0; i < 3; i++) {
					if (((int)rb.constraints & (2 << i)) != 0) rb.velocity[i] = 0f;
					Vector3 step = Vector3.zero;
					step[i] = rb.velocity[i] * dt;
					if (step[i] == 0f) continue;
					List<Collider> was = Hits(own, walls);
					Vector3 from = go.transform.position;
					go.transform.position = from + step;
					foreach (Collider c in Hits(own, walls)) if (!was.Contains(c)) { go.transform.position = from; rb.velocity[i] = 0f; break; }
				}
			}
		}
		static List<Collider> Hits(Collider own, List<(Collider, Vector3, Vector3)> walls) {
			var r = new List<Collider>();
			if (own == null || !own.enabled || own.isTrigger) return r;
			Vector3 a, b;
			own.Bounds(out a, out b);
			foreach ((Collider c, Vector3 min, Vector3 max) in walls)
				if (a.x < max.x && min.x < b.x && a.y < max.y && min.y < b.y && a.z < max.z && min.z < b.z) r.Add(c);
			return r;
		}

		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers) {
			return Raycast(ray.origin, ray.direction, out hitInfo, maxDistance, layerMask);
		}
		// the nearest enabled collider of an active object along the ray
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers) {
			hitInfo = default(RaycastHit);
			Vector3 d = direction.normalized, min, max;
			bool found = false;
			foreach (Collider c in Colliders()) {
				if ((layerMask & (1 << c.m_GameObject.layer)) == 0) continue;
				c.Bounds(out min, out max);
				float t0 = float.NegativeInfinity, t1 = maxDistance;
				for (int i = 0; i < 3; i++) {
					if (Math.Abs(d[i]) < 1e-9f) { if (origin[i] < min[i] || origin[i] > max[i]) t0 = float.PositiveInfinity; continue; }
					float a = (min[i] - origin[i]) / d[i], b = (max[i] - origin[i]) / d[i];
					t0 = Math.Max(t0, Math.Min(a, b));
					t1 = Math.Min(t1, Math.Max(a, b));
				}
				// an origin inside the box does not hit it, as in Unity
				if (t0 >= 0f && t0 <= t1 && (!found || t0 < hitInfo.distance)) {
					found = true;
					hitInfo = new RaycastHit { m_Collider = c, distance = t0, point = origin + d * t0 };
				}
			}
			return found;
		}

		static List<Collider> Colliders() {
			var r = new List<Collider>();
			foreach (GameObject go in UnityHost.s_Objects)
				if (go.activeInHierarchy) foreach (Component c in go.m_Comps) if (c is Collider col && col.enabled) r.Add(col);
			return r;
		}

		// pairs whose boxes overlap and where one side is a trigger or has a Rigidbody: OnTriggerEnter/Stay/Exit, OnCollisionEnter
		internal static void Contacts() {
			List<Collider> cols = Colliders();
			cols.Sort((a, b) => a.m_Id.CompareTo(b.m_Id));
			var box = new Vector3[cols.Count, 2];
			var rb = new Rigidbody[cols.Count];
			for (int i = 0; i < cols.Count; i++) { cols[i].Bounds(out box[i, 0], out box[i, 1]); rb[i] = cols[i].attachedRigidbody; }
			var now = new HashSet<(Collider, Collider)>();
			for (int i = 0; i < cols.Count; i++)
				for (int j = i + 1; j < cols.Count; j++) {
					Collider a = cols[i], b = cols[j];
					bool trigger = a.isTrigger || b.isTrigger;
					// A pair with a trigger gets trigger messages even when neither side has a
					// Rigidbody, while Unity needs one on at least one side.
					if (a.m_GameObject == b.m_GameObject || (rb[i] != null && (object)rb[i] == rb[j]) || (!trigger && rb[i] == null && rb[j] == null)) continue;
					if (box[i, 0].x > box[j, 1].x || box[j, 0].x > box[i, 1].x || box[i, 0].y > box[j, 1].y || box[j, 0].y > box[i, 1].y
						|| box[i, 0].z > box[j, 1].z || box[j, 0].z > box[i, 1].z) continue;
					// Colliding pairs only ever get OnCollisionEnter; Unity also sends
					// OnCollisionStay and OnCollisionExit.
					bool stay = s_Pairs.Contains((a, b));
					now.Add((a, b));
					if (trigger) { Tell(a, stay ? "OnTriggerStay" : "OnTriggerEnter", b); Tell(b, stay ? "OnTriggerStay" : "OnTriggerEnter", a); }
					else if (!stay) { Tell(a, "OnCollisionEnter", new Collision(b)); Tell(b, "OnCollisionEnter", new Collision(a)); }
				}
			foreach ((Collider a, Collider b) in s_Pairs)
				if (!now.Contains((a, b)) && (a.isTrigger || b.isTrigger) && cols.Contains(a) && cols.Contains(b)) { Tell(a, "OnTriggerExit", b); Tell(b, "OnTriggerExit", a); }
			s_Pairs = now;
		}
		static void Tell(Collider c, string message, object arg) {
			foreach (Component k in c.m_GameObject.m_Comps.ToArray()) UnityHost.Send(k, message, arg);
			Rigidbody r = c.attachedRigidbody;
			if (r != null && r.m_GameObject != c.m_GameObject) foreach (Component k in r.m_GameObject.m_Comps.ToArray()) UnityHost.Send(k, message, arg);
		}
	}

	public class Collision {
		public Collider collider { get; private set; }
		public GameObject gameObject { get { return collider.gameObject; } }
		internal Collision(Collider other) { collider = other; }
	}

	public class Collider : Component {
		public bool enabled = true, isTrigger;
		public Rigidbody attachedRigidbody { get { return GetComponentInParent<Rigidbody>(); } }
		internal virtual Vector3 Center { get { return Vector3.zero; } }
		internal virtual Vector3 Half { get { return Vector3.one * 0.5f; } }
		// world axis-aligned box around the collider's local box
		internal void Bounds(out Vector3 min, out Vector3 max) {
			min = Vector3.one * float.MaxValue; max = -min;
			Vector3 h = Half;
			for (int i = 0; i < 8; i++) {
				Vector3 p = transform.TransformPoint(Center + new Vector3((i & 1) == 0 ? -h.x : h.x, (i & 2) == 0 ? -h.y : h.y, (i & 4) == 0 ? -h.z : h.z));
				min = Vector3.Min(min, p); max = Vector3.Max(max, p);
			}
		}
	}
	public class BoxCollider : Collider {
		public Vector3 center, size = Vector3.one;
		internal override Vector3 Center { get { return center; } }
		internal override Vector3 Half { get { return size * 0.5f; } }
	}
	public class SphereCollider : Collider {
		public Vector3 center;
		public float radius = 0.5f;
		internal override Vector3 Center { get { return center; } }
		/// <summary>
		/// A sphere is handled as a cube with sides of twice the radius, while Unity tests the
		/// round shape.
		/// </summary>
		internal override Vector3 Half { get { return Vector3.one * radius; } }
	}

	[Flags]
	public enum RigidbodyConstraints {
		None = 0, FreezePositionX = 2, FreezePositionY = 4, FreezePositionZ = 8, FreezeRotationX = 16, FreezeRotationY = 32, FreezeRotationZ = 64
	}

	public class Rigidbody : Component {
		public Vector3 velocity;
		public bool useGravity = true, isKinematic;
		public RigidbodyConstraints constraints;
		public float drag;
		public void AddForce(Vector3 force) { velocity += force * 0.02f; }  // ForceMode.Force over one 0.02 s physics step, mass 1
	}

	public class Camera : Behaviour {
		public float orthographicSize = 5f;
		// the enabled camera tagged "MainCamera"
		public static Camera main {
			get {
				foreach (GameObject go in UnityHost.s_Objects)
					if (go.tag == "MainCamera" && go.activeInHierarchy) { Camera c = go.GetComponent<Camera>(); if (c != null && c.enabled) return c; }
				return null;
			}
		}
		// orthographic: screen = centre + (camera-local x, y) * pixels per unit, z = depth along the camera's forward
		float PixelsPerUnit { get { return Screen.height / (2f * orthographicSize); } }
		/// <summary>
		/// Every camera projects orthographically here, while a Unity camera is perspective unless
		/// it is set to orthographic.
		/// </summary>
		public Vector3 WorldToScreenPoint(Vector3 position) {
			Vector3 l = Quaternion.Inverse(transform.rotation) * (position - transform.position);
			return new Vector3(Screen.width / 2f + l.x * PixelsPerUnit, Screen.height / 2f + l.y * PixelsPerUnit, l.z);
		}
		public Vector3 ScreenToWorldPoint(Vector3 position) {
			return transform.position + transform.rotation * new Vector3((position.x - Screen.width / 2f) / PixelsPerUnit, (position.y - Screen.height / 2f) / PixelsPerUnit, position.z);
		}
		public Ray ScreenPointToRay(Vector3 position) { return new Ray(ScreenToWorldPoint(new Vector3(position.x, position.y, 0f)), transform.forward); }
	}
}
