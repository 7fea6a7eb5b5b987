// Stand-in for HOTween (Holoville.HOTween): HOTween.To tweens the named properties or fields of a target over frames, then calls OnStepComplete.
using System.Collections.Generic;
using System.Reflection;
using Holoville.HOTween.Core;
using UnityEngine;

namespace Holoville.HOTween.Core {
	public class TweenDelegate {
		public delegate void TweenCallback();
	}
}

namespace Holoville.HOTween {
	/// <summary>
	/// Only two ease types exist in this stub; HOTween's EaseType has many more.
	/// </summary>
	public enum EaseType { Linear, EaseOutQuad }

	public class TweenParms {
		internal readonly List<(string name, object end, bool relative)> props = new List<(string, object, bool)>();
		internal EaseType ease = EaseType.EaseOutQuad;
		internal TweenDelegate.TweenCallback onStepComplete;

		public TweenParms Prop(string name, object endValue, bool isRelative) { props.Add((name, endValue, isRelative)); return this; }
		public TweenParms Ease(EaseType easeType) { ease = easeType; return this; }
		public TweenParms OnStepComplete(TweenDelegate.TweenCallback callback) { onStepComplete = callback; return this; }
	}

	// The runner: a GameObject kept across loads, made again when it was destroyed (its running tweens go with it).
	public class HOTween : MonoBehaviour {
		class Tween { public object target; public float duration, time; public TweenParms parms; public object[] start; }
		static HOTween runner;
		readonly List<Tween> tweens = new List<Tween>();

		/// <summary>
		/// Returns void in this stub, whereas HOTween.To returns the Tweener it creates.
		/// </summary>
		public static void To(object target, float duration, TweenParms parms) {
			if (runner == null) {
				GameObject go = new GameObject("HOTween");
				DontDestroyOnLoad(go);
				runner = go.AddComponent<HOTween>();
			}
			object[] start = parms.props.ConvertAll(p => Value(target, p.name, null)).ToArray();
			runner.tweens.Add(new Tween { target = target, duration = duration, parms = parms, start = start });
		}

		protected void Update() {
			foreach (Tween t in tweens.ToArray()) {
				t.time += Time.deltaTime;
				float e = t.time >= t.duration ? 1f : t.time / t.duration;
				if (t.parms.ease == EaseType.EaseOutQuad) e = e * (2f - e);
				for (int i = 0; i < t.start.Length; i++) {
					var p = t.parms.props[i];
					dynamic s = t.start[i], d = p.relative ? p.end : (dynamic)p.end - s;
					Value(t.target, p.name, (object)(s + d * e));
				}
				if (t.time < t.duration) continue;
				tweens.Remove(t);
				t.parms.onStepComplete?.Invoke();
			}
		}

		// Reads the member when value is null, else writes it.
		static object Value(object target, string name, object value) {
			PropertyInfo pi = target.GetType().GetProperty(name);
			FieldInfo fi = target.GetType().GetField(name);
			if (value == null) return pi != null ? pi.GetValue(target) : fi.GetValue(target);
			if (pi != null) pi.SetValue(target, value); else fi.SetValue(target, value);
			return value;
		}
	}
}
