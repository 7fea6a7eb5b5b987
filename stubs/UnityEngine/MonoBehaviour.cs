// Stand-in for the Unity engine (UnityEngine.Component, Behaviour, MonoBehaviour, coroutines): Invoke, coroutines and the component API.
using System.Collections;

namespace UnityEngine {
	public class Component : Object {
		internal GameObject m_GameObject;
		internal bool m_Awoken, m_Live, m_Started;  // Awake sent; OnEnable sent (not yet OnDisable); Start sent

		public GameObject gameObject { get { return m_GameObject; } }
		public Transform transform { get { return m_GameObject.m_Transform; } }
		public override string name { get { return m_GameObject.name; } set { m_GameObject.name = value; } }
		/// <summary>
		/// The tag is compared as a plain string here; Unity reports an error when the tag is not
		/// defined in the project.
		/// </summary>
		public bool CompareTag(string tag) { return m_GameObject.tag == tag; }
		public T GetComponent<T>() { return m_GameObject.GetComponent<T>(); }
		public Component GetComponent(string type) { return m_GameObject.GetComponent(type); }
		public T GetComponentInChildren<T>(bool includeInactive = false) { return m_GameObject.GetComponentInChildren<T>(includeInactive); }
		public T GetComponentInParent<T>() { return m_GameObject.GetComponentInParent<T>(); }
	}

	public class Behaviour : Component {
		internal bool m_Enabled = true;
		public bool enabled { get { return m_Enabled; } set { if (m_Enabled != value) { m_Enabled = value; UnityHost.Sync(this); } } }
	}

	public class MonoBehaviour : Behaviour {
		public void Invoke(string methodName, float time) { InvokeRepeating(methodName, time, 0f); }
		public void InvokeRepeating(string methodName, float time, float repeatRate) {
			UnityHost.s_Invokes.Add(new UnityHost.Invocation { m_Owner = this, m_Name = methodName, m_At = Time.s_Time + time, m_Rate = repeatRate });
		}
		public void CancelInvoke(string methodName) { UnityHost.s_Invokes.RemoveAll(i => (object)i.m_Owner == this && i.m_Name == methodName); }

		public Coroutine StartCoroutine(IEnumerator routine) { return UnityHost.Run(this, routine, null); }
		public Coroutine StartCoroutine(string methodName, object value = null) {
			return UnityHost.Run(this, UnityHost.Call(UnityHost.Method(GetType(), methodName), this, value) as IEnumerator, methodName);
		}
		public void StopCoroutine(IEnumerator routine) { UnityHost.Stop(r => (object)r.m_Owner == this && r.m_Routine == routine); }
	}

	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction {
		internal float m_Seconds;
		public WaitForSeconds(float seconds) { m_Seconds = seconds; }
	}

	public sealed class Coroutine : YieldInstruction {
		internal MonoBehaviour m_Owner;
		internal IEnumerator m_Routine;
		internal string m_Name;
		internal bool m_Done;
		internal object m_Wait;  // what it last yielded
		internal int m_Frame;    // the frame it yielded in
		internal double m_Until; // for WaitForSeconds
	}

	public sealed class AsyncOperation : YieldInstruction {
		public bool isDone { get; internal set; }
	}
}
