// Stand-in for the Unity engine's player loop (not a Unity type): the host drives frames, scene loads and resets through UnityHost.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.Advertisements;

namespace UnityEngine {
	public static class UnityHost {
		public static Action<string> SceneBuilder;

		internal sealed class Invocation { internal MonoBehaviour m_Owner; internal string m_Name; internal double m_At; internal float m_Rate; }
		internal static List<GameObject> s_Objects = new List<GameObject>();
		internal static List<KeyValuePair<Object, double>> s_Doomed = new List<KeyValuePair<Object, double>>();
		internal static List<Invocation> s_Invokes = new List<Invocation>();
		internal static List<Coroutine> s_Routines = new List<Coroutine>();
		internal static bool s_Loading;
		internal static string s_NextLevel;
		internal static AsyncOperation s_NextOp;
		static Dictionary<(Type, string), MethodInfo> s_Methods = new Dictionary<(Type, string), MethodInfo>();

		public static List<GameObject> Objects { get { return new List<GameObject>(s_Objects); } }

		public static void Reset() {
			foreach (GameObject go in s_Objects) {
				go.m_Destroyed = true;
				foreach (Component c in go.m_Comps) c.m_Destroyed = true;
			}
			s_Objects.Clear(); s_Doomed.Clear(); s_Invokes.Clear(); s_Routines.Clear(); Physics.s_Pairs.Clear();
			s_Loading = false; s_NextLevel = null; s_NextOp = null;
			Time.s_Time = 0; Time.deltaTime = 0f; Time.frameCount = 0; Time.timeScale = 1f;
			Input.Clear();
			// The screen is always a fixed 1280 by 720 here, whereas Unity reports the real window
			// or display size.
			Screen.width = 1280; Screen.height = 720; Screen.sleepTimeout = SleepTimeout.SystemSetting;
			QualitySettings.vSyncCount = 1;
			Application.loadedLevelName = ""; Application.isQuitting = false; Application.openedURL = null; Application.targetFrameRate = -1;
			// The random generator restarts from seed 0 on every reset, whereas Unity gives it a
			// different seed at each launch.
			Random.InitState(0);
			LayerMask.Reset();
			PlayerPrefs.s_Data = null;
			Debug.Logs.Clear();
			Advertisement.m_bUnityadsComplete = false; Advertisement.m_iUnityadsRewardType = 0;
		}

		public static void Step(float deltaTime) {
			Time.deltaTime = deltaTime * Time.timeScale;
			Time.s_Time += Time.deltaTime;
			Time.frameCount++;
			Input.Frame();
			foreach (Component c in Live()) if (c.m_Live && !c.m_Started) { c.m_Started = true; Send(c, "Start"); }
			// Physics moves once per frame by the scaled frame time, and no FixedUpdate message is
			// ever sent, unlike Unity, which runs physics and FixedUpdate on a fixed timestep,
			// zero or more times per frame.
			Physics.Move(Time.deltaTime);
			Physics.Contacts();
			foreach (Component c in Live()) if (c.m_Live && c.m_Started) Send(c, "Update");
			foreach (Invocation i in s_Invokes.ToArray())
				if (Due(i.m_At) && s_Invokes.Contains(i)) {
					if (i.m_Rate > 0f) i.m_At += i.m_Rate; else s_Invokes.Remove(i);
					Send(i.m_Owner, i.m_Name);
				}
			foreach (Coroutine r in s_Routines.ToArray()) if (!r.m_Done && Ready(r)) Advance(r);
			foreach (Component c in Live()) if (c.m_Live && c.m_Started) Send(c, "LateUpdate");
			List<KeyValuePair<Object, double>> due = s_Doomed.FindAll(e => Due(e.Value));
			s_Doomed.RemoveAll(e => Due(e.Value));
			foreach (KeyValuePair<Object, double> e in due) Kill(e.Key);
			if (s_NextLevel != null) {
				string level = s_NextLevel;
				AsyncOperation op = s_NextOp;
				s_NextLevel = null; s_NextOp = null;
				LoadLevel(level);
				if (op != null) op.isDone = true;
			}
		}

		public static GameObject MakePrefab(GameObject go) { go.m_Asset = true; return go; }
		public static void BeginLoad() { s_Loading = true; }
		public static void EndLoad() {
			s_Loading = false;
			foreach (GameObject go in s_Objects.ToArray())
				foreach (Component c in go.m_Comps.ToArray())
					if (!c.m_Awoken && !c.m_Destroyed && go.activeInHierarchy) { c.m_Awoken = true; Send(c, "Awake"); }
			foreach (GameObject go in s_Objects.ToArray())
				foreach (Component c in go.m_Comps.ToArray()) Sync(c);
		}

		public static void LoadLevel(string name) {
			foreach (GameObject go in s_Objects.ToArray()) if (go.m_Transform.m_Parent == null && !go.m_Keep) Kill(go);
			s_Doomed.RemoveAll(e => e.Key == null);
			Application.loadedLevelName = name;
			BeginLoad();
			if (SceneBuilder != null) SceneBuilder(name);
			EndLoad();
		}

		static List<Component> Live() {
			var r = new List<Component>();
			foreach (GameObject go in s_Objects) if (go.activeInHierarchy) r.AddRange(go.m_Comps);
			return r;
		}

		// Awake on first activation, then OnEnable/OnDisable as the component's live state changes; deferred while loading
		internal static void Sync(Component c) {
			if (c.m_Destroyed) return;
			if (!c.m_GameObject.activeInHierarchy) Stop(r => (object)r.m_Owner == c);
			if (s_Loading) return;
			if (!c.m_Awoken && c.m_GameObject.activeInHierarchy) { c.m_Awoken = true; Send(c, "Awake"); }
			bool live = !c.m_Destroyed && c.m_GameObject.activeInHierarchy && (!(c is Behaviour b) || b.m_Enabled);
			if (live != c.m_Live) { c.m_Live = live; Send(c, live ? "OnEnable" : "OnDisable"); }
		}
		internal static void SyncTree(GameObject go) {
			foreach (Component c in go.m_Comps.ToArray()) Sync(c);
			foreach (Transform t in go.m_Transform.m_Children.ToArray()) SyncTree(t.m_GameObject);
		}

		internal static void Kill(Object o) {
			if (o == null) return;
			if (o is GameObject go) {
				foreach (Component c in go.m_Comps.ToArray()) KillComponent(c);
				foreach (Transform t in go.m_Transform.m_Children.ToArray()) Kill(t.m_GameObject);
				if (go.m_Transform.m_Parent != null) go.m_Transform.m_Parent.m_Children.Remove(go.m_Transform);
				s_Objects.Remove(go);
				go.m_Destroyed = true;
			} else if (o is Component c) {
				if (c is Transform) return;
				KillComponent(c);
				c.m_GameObject.m_Comps.Remove(c);
			} else o.m_Destroyed = true;
		}
		static void KillComponent(Component c) {
			if (c.m_Live) { c.m_Live = false; Send(c, "OnDisable"); }
			if (c.m_Awoken) Send(c, "OnDestroy");
			c.m_Destroyed = true;
			Stop(r => (object)r.m_Owner == c);
			s_Invokes.RemoveAll(i => (object)i.m_Owner == c);
		}

		// messages: found by name (private too, up the class hierarchy), cached per type
		internal static MethodInfo Method(Type type, string name) {
			MethodInfo m;
			if (s_Methods.TryGetValue((type, name), out m)) return m;
			for (Type t = type; m == null && t != null; t = t.BaseType)
				foreach (MethodInfo mi in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (mi.Name == name && mi.GetParameters().Length <= 1) { m = mi; break; }
			return s_Methods[(type, name)] = m;
		}
		internal static bool Send(Component c, string name, object arg = null) {
			MethodInfo m = Method(c.GetType(), name);
			if (m == null) return false;
			Call(m, c, arg);
			return true;
		}
		// a script's exception is logged and the frame goes on, as in Unity
		internal static object Call(MethodInfo m, object target, object arg) {
			try { return m.Invoke(target, BindingFlags.DoNotWrapExceptions, null, m.GetParameters().Length == 0 ? null : new[] { arg }, null); }
			catch (Exception e) { Debug.LogError(e); return null; }
		}

		internal static Coroutine Run(MonoBehaviour owner, IEnumerator routine, string name) {
			if (routine == null) return null;
			if (!owner.m_GameObject.activeInHierarchy) { Debug.LogWarning("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!"); return null; }
			var c = new Coroutine { m_Owner = owner, m_Routine = routine, m_Name = name };
			s_Routines.Add(c);
			Advance(c);
			return c;
		}
		internal static void Stop(Predicate<Coroutine> match) {
			foreach (Coroutine r in s_Routines.FindAll(match)) r.m_Done = true;
			s_Routines.RemoveAll(match);
		}
		static void Advance(Coroutine c) {
			bool more;
			try { more = c.m_Routine.MoveNext(); } catch (Exception e) { Debug.LogError(e); more = false; }
			if (!more || c.m_Done) {
				c.m_Done = true;
				s_Routines.Remove(c);
				if (!more) foreach (Coroutine p in s_Routines.FindAll(r => r.m_Wait == c && Ready(r))) Advance(p);
				return;
			}
			object y = c.m_Routine.Current;
			if (y is IEnumerator nested) y = Run(c.m_Owner, nested, null);
			c.m_Wait = y;
			c.m_Frame = Time.frameCount;
			if (y is WaitForSeconds w) c.m_Until = Time.s_Time + w.m_Seconds;
		}
		// a time is reached when Time.time gets there, give or take float rounding of the steps
		static bool Due(double at) { return at <= Time.s_Time + 1e-5; }
		static bool Ready(Coroutine c) {
			if (Time.frameCount <= c.m_Frame) return false;
			if (c.m_Wait is WaitForSeconds) return Due(c.m_Until);
			if (c.m_Wait is Coroutine k) return k.m_Done;
			if (c.m_Wait is AsyncOperation op) return op.isDone;
			// Any other yielded value, WaitForEndOfFrame included, resumes on the next frame in
			// this stub, unlike Unity, which resumes WaitForEndOfFrame at the end of the same
			// frame.
			return true;
		}
	}
}
