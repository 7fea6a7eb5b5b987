// Stand-in for the Unity engine (UnityEngine.Transform): the parent chain with local and world position, rotation and scale.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {
	public class Transform : Component, IEnumerable {
		internal Transform m_Parent;
		internal List<Transform> m_Children = new List<Transform>();
		internal Vector3 m_Pos, m_Scale = Vector3.one;
		internal Quaternion m_Rot = Quaternion.identity;
		internal Vector3? m_Euler;  // the angles last set, read back as set (normalized), as Unity does

		public Vector3 localPosition { get { return m_Pos; } set { m_Pos = value; } }
		public Quaternion localRotation { get { return m_Rot; } set { m_Rot = value; m_Euler = null; } }
		public Vector3 localEulerAngles {
			get { return m_Euler ?? m_Rot.eulerAngles; }
			set { m_Rot = Quaternion.Euler(value); m_Euler = new Vector3(Mathf.Repeat(value.x, 360f), Mathf.Repeat(value.y, 360f), Mathf.Repeat(value.z, 360f)); }
		}
		public Vector3 localScale { get { return m_Scale; } set { m_Scale = value; } }
		public Vector3 position {
			get { return m_Parent == null ? m_Pos : m_Parent.TransformPoint(m_Pos); }
			set { m_Pos = m_Parent == null ? value : m_Parent.InverseTransformPoint(value); }
		}
		public Quaternion rotation {
			get { return m_Parent == null ? m_Rot : m_Parent.rotation * m_Rot; }
			set { localRotation = m_Parent == null ? value : Quaternion.Inverse(m_Parent.rotation) * value; }
		}
		public Vector3 lossyScale { get { return m_Parent == null ? m_Scale : Vector3.Scale(m_Parent.lossyScale, m_Scale); } }
		public Vector3 forward { get { return rotation * Vector3.forward; } }
		public Vector3 right { get { return rotation * Vector3.right; } }
		public Vector3 up { get { return rotation * Vector3.up; } }

		public Transform parent { get { return m_Parent; } set { SetParent(value); } }
		public Transform root { get { return m_Parent == null ? this : m_Parent.root; } }
		public int childCount { get { return m_Children.Count; } }
		public Transform GetChild(int index) { return m_Children[index]; }
		public bool IsChildOf(Transform parent) { return this == parent || (m_Parent != null && m_Parent.IsChildOf(parent)); }
		/// <summary>
		/// Iterates a copy of the child list, so reparenting children inside a foreach still visits
		/// each one; Unity's enumerator walks the live list by index and can skip some.
		/// </summary>
		public IEnumerator GetEnumerator() { return new List<Transform>(m_Children).GetEnumerator(); }

		public void SetParent(Transform parent, bool worldPositionStays = true) {
			Vector3 pos = position, scale = lossyScale;
			Quaternion rot = rotation;
			// Nothing checks for a parent that is this transform or one of its descendants, which
			// here would make a loop; Unity refuses such a parent with an error.
			if (m_Parent != null) m_Parent.m_Children.Remove(this);
			m_Parent = parent;
			if (parent != null) parent.m_Children.Add(this);
			if (worldPositionStays) {
				position = pos;
				rotation = rot;
				Vector3 ps = parent == null ? Vector3.one : parent.lossyScale;
				m_Scale = new Vector3(scale.x / ps.x, scale.y / ps.y, scale.z / ps.z);
			}
			UnityHost.SyncTree(m_GameObject);
		}

		public void Translate(Vector3 translation) { position += rotation * translation; }
		public void LookAt(Transform target) { LookAt(target.position); }
		public void LookAt(Vector3 worldPosition) {
			Vector3 d = worldPosition - position;
			if (d != Vector3.zero) rotation = Quaternion.LookRotation(d);
		}

		public Vector3 TransformPoint(Vector3 p) {
			Vector3 v = m_Pos + m_Rot * Vector3.Scale(m_Scale, p);
			return m_Parent == null ? v : m_Parent.TransformPoint(v);
		}
		public Vector3 InverseTransformPoint(Vector3 p) {
			if (m_Parent != null) p = m_Parent.InverseTransformPoint(p);
			Vector3 v = Quaternion.Inverse(m_Rot) * (p - m_Pos);
			return new Vector3(v.x / m_Scale.x, v.y / m_Scale.y, v.z / m_Scale.z);
		}

		// a child by name or path ("a/b"), inactive ones too
		public Transform Find(string path) {
			Transform t = this;
			foreach (string n in path.Split('/')) {
				Transform f = null;
				foreach (Transform ch in t.m_Children) if (ch.name == n) { f = ch; break; }
				if ((t = f) == null) return null;
			}
			return t;
		}
		public Transform FindChild(string path) { return Find(path); }

		internal bool PathIs(string path) {
			string[] s = path.Split('/');
			Transform t = this;
			for (int i = s.Length - 1; i >= 0; i--) {
				if (i == 0 && s[i] == "") return t == null;
				if (t == null || t.name != s[i]) return false;
				t = t.m_Parent;
			}
			return true;
		}
	}
}
