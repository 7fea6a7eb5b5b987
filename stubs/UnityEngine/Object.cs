// Stand-in for the Unity engine (UnityEngine.Object): identity, Unity's fake null, Destroy, DontDestroyOnLoad, FindObjectOfType, Instantiate as a deep copy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		static int s_Ids;
		internal int m_Id = ++s_Ids;
		internal bool m_Destroyed;
		string m_Name = "";
		public virtual string name { get { return m_Name; } set { m_Name = value; } }
		public override bool Equals(object o) { return ReferenceEquals(this, o); }
		public override int GetHashCode() { return m_Id; }
		public override string ToString() { return name + " (" + GetType().FullName + ")"; }

		// a destroyed object compares equal to null, as in Unity
		public static bool operator ==(Object a, Object b) {
			bool an = (object)a == null || a.m_Destroyed, bn = (object)b == null || b.m_Destroyed;
			return an || bn ? an && bn : ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }

		public static void Destroy(Object obj, float t = 0f) { if (obj != null) UnityHost.s_Doomed.Add(new KeyValuePair<Object, double>(obj, Time.s_Time + t)); }
		// only a root object is kept across a level load; a child goes with its scene, as in Unity
		public static void DontDestroyOnLoad(Object target) {
			GameObject go = target as GameObject ?? ((Component)target).gameObject;
			if (go.m_Transform.m_Parent == null) go.m_Keep = true;
			else Debug.LogWarning("DontDestroyOnLoad only works for root GameObjects or components on root GameObjects.");
		}

		public static Object FindObjectOfType(Type type) { Object[] all = FindObjectsOfType(type); return all.Length > 0 ? all[0] : null; }
		public static Object[] FindObjectsOfType(Type type) {
			var r = new List<Object>();
			foreach (GameObject go in UnityHost.s_Objects)
				if (go.activeInHierarchy) {
					if (type.IsInstanceOfType(go)) r.Add(go);
					foreach (Component c in go.m_Comps) if (type.IsInstanceOfType(c)) r.Add(c);
				}
			return r.ToArray();
		}

		public static T Instantiate<T>(T original) where T : Object { return Clone(original); }

		// copies the hierarchy with every field of every component; references into the original hierarchy point at the copy's counterparts
		static T Clone<T>(T original) where T : Object {
			GameObject src = original as GameObject ?? ((Component)(Object)original).gameObject;
			var map = new Dictionary<Object, Object>();
			GameObject copy = Shell(src, map);
			foreach (KeyValuePair<Object, Object> kv in map)
				if (kv.Key is Component)
					for (Type t = kv.Key.GetType(); t != typeof(Component); t = t.BaseType)
						foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
							f.SetValue(kv.Value, Copy(f.GetValue(kv.Key), map));
			copy.m_Transform.m_Parent = null;
			copy.name = src.name + "(Clone)";
			UnityHost.SyncTree(copy);
			return (T)map[original];
		}

		static GameObject Shell(GameObject src, Dictionary<Object, Object> map) {
			var go = new GameObject(src.name) { tag = src.tag, layer = src.layer, m_Active = src.m_Active };
			map[src] = go;
			map[src.m_Transform] = go.m_Transform;
			foreach (Component c in src.m_Comps)
				if (!(c is Transform)) {
					var n = (Component)Activator.CreateInstance(c.GetType(), true);
					n.m_GameObject = go;
					go.m_Comps.Add(n);
					map[c] = n;
				}
			foreach (Transform ch in src.m_Transform.m_Children) Shell(ch.gameObject, map);
			return go;
		}

		static object Copy(object v, Dictionary<Object, Object> map) {
			Object m;
			if (v is Object o) return map.TryGetValue(o, out m) ? m : v;
			if (v is Array a) {
				var na = (Array)a.Clone();
				if (!a.GetType().GetElementType().IsValueType)
					for (int i = 0; i < na.Length; i++) na.SetValue(Copy(na.GetValue(i), map), i);
				return na;
			}
			if ((v is IList || v is IDictionary) && v.GetType().GetConstructor(Type.EmptyTypes) != null) {
				object n = Activator.CreateInstance(v.GetType());
				if (v is IList l) foreach (object e in l) ((IList)n).Add(Copy(e, map));
				else foreach (DictionaryEntry e in (IDictionary)v) ((IDictionary)n)[e.Key] = Copy(e.Value, map);
				return n;
			}
			// Any other reference, such as an instance of a serializable class, is shared with the
			// original here, where Unity's copy gets its own.
			return v;
		}
	}
}
