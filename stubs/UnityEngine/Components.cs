// Stand-in for the Unity engine's animation and audio components (UnityEngine.Animator, AudioSource, AudioClip) and script attributes: they record what was asked of them.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public class Animator : Behaviour {
		Dictionary<string, object> m_Params = new Dictionary<string, object>();
		internal string m_State = "";
		double m_Since;
		float m_Offset;
		public float speed = 1f;
		public string[] exitStates = new string[0];  // the controller's states that go back to its entry state once played through

		public void SetBool(string name, bool value) { m_Params[name] = value; }

		// without a normalizedTime, playing the state already playing goes on, as in Unity
		public void Play(string stateName, int layer = -1, float normalizedTime = float.NegativeInfinity) {
			if (float.IsNegativeInfinity(normalizedTime) && stateName == m_State) return;
			m_State = stateName;
			m_Since = Time.s_Time;
			m_Offset = float.IsNegativeInfinity(normalizedTime) ? 0f : normalizedTime;
		}
		// every state is taken as one second long
		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) {
			float t = m_Offset + (float)(Time.s_Time - m_Since) * speed;
			if (t >= 1f && Array.IndexOf(exitStates, m_State) >= 0) { m_State = ""; t -= 1f; }
			return new AnimatorStateInfo { m_Name = m_State };
		}
	}

	public struct AnimatorStateInfo {
		internal string m_Name;
		public bool IsName(string name) { return m_Name != null && (name == m_Name || name == "Base Layer." + m_Name); }
	}

	public class AudioSource : Behaviour {
		public AudioClip clip;
		public bool mute, loop;
		public List<string> Played = new List<string>();  // names of the clips played, in order
		public void Play() { if (clip != null) Played.Add(clip.name); }
		public void PlayOneShot(AudioClip clip) { Played.Add(clip.name); }
	}

	// a blank clip made by name
	public sealed class AudioClip : Object {
		public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream) { return new AudioClip { name = name }; }
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute { }

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute {
		internal Type m_Type0;
		public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
	}
}
