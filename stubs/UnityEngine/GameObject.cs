// Stand-in for the Unity engine (UnityEngine.GameObject): components, activation, tags, Find, messages.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	public sealed class GameObject : Object {
		internal List<Component> m_Comps = new List<Component>();
		internal Transform m_Transform;
		internal bool m_Active = true, m_Keep, m_Asset;  // m_Asset: a prefab, outside the scene until Instantiate copies it
		public string tag = "Untagged";
		public int layer;

		public GameObject(string name) {
			this.name = name;
			m_Transform = new Transform { m_GameObject = this };
			m_Comps.Add(m_Transform);
			UnityHost.s_Objects.Add(this);
		}

		public Transform transform { get { return m_Transform; } }
		public bool activeSelf { get { return m_Active; } }
		public bool activeInHierarchy { get { return m_Active && !m_Asset && (m_Transform.m_Parent == null || m_Transform.m_Parent.m_GameObject.activeInHierarchy); } }
		public void SetActive(bool value) {
			if (m_Active == value) return;
			m_Active = value;
			UnityHost.SyncTree(this);
		}
		public bool CompareTag(string tag) { return this.tag == tag; }

		public T GetComponent<T>() { foreach (Component c in m_Comps) if (c is T t) return t; return default(T); }
		public Component GetComponent(Type type) { foreach (Component c in m_Comps) if (type.IsInstanceOfType(c)) return c; return null; }
		public Component GetComponent(string type) { foreach (Component c in m_Comps) if (c.GetType().Name == type) return c; return null; }
		public T[] GetComponents<T>() { return Collect<T>(false, true, false); }
		public T GetComponentInChildren<T>(bool includeInactive = false) { T[] a = Collect<T>(true, includeInactive, true); return a.Length > 0 ? a[0] : default(T); }
		public T[] GetComponentsInChildren<T>(bool includeInactive = false) { return Collect<T>(true, includeInactive, false); }
		/// <summary>
		/// The search starts at this object and climbs through every parent, whether active or not,
		/// while Unity's GetComponentInParent skips inactive objects unless asked to include them.
		/// </summary>
		public T GetComponentInParent<T>() {
			for (Transform t = m_Transform; t != null; t = t.m_Parent) { T c = t.m_GameObject.GetComponent<T>(); if (c != null) return c; }
			return default(T);
		}
		T[] Collect<T>(bool children, bool inactive, bool first) {
			var r = new List<T>();
			var todo = new List<GameObject> { this };
			for (int i = 0; i < todo.Count && !(first && r.Count > 0); i++) {
				GameObject go = todo[i];
				if (!inactive && !go.activeInHierarchy) continue;
				foreach (Component c in go.m_Comps) if (c is T t) r.Add(t);
				if (children) todo.InsertRange(i + 1, go.m_Transform.m_Children.ConvertAll(x => x.m_GameObject));
			}
			return r.ToArray();
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type type) {
			foreach (RequireComponent rc in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (GetComponent(rc.m_Type0) == null) AddComponent(rc.m_Type0);
			var c = (Component)Activator.CreateInstance(type, true);
			c.m_GameObject = this;
			m_Comps.Add(c);
			UnityHost.Sync(c);
			return c;
		}

		// by name, or by path ("a/b/c", "/root/b") when it has a '/'; active objects only
		public static GameObject Find(string name) {
			foreach (GameObject go in UnityHost.s_Objects) if (go.activeInHierarchy && go.m_Transform.PathIs(name)) return go;
			return null;
		}

		public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }
		public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) {
			bool any = false;
			foreach (Component c in m_Comps.ToArray()) any |= UnityHost.Send(c, methodName, value);
			if (!any && options == SendMessageOptions.RequireReceiver) Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}
	}
}
