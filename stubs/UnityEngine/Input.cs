// Stand-in for the Unity engine's input (UnityEngine.Input, KeyCode, Touch, TouchPhase): state the host sets, with per-frame press/release edges.
using System.Collections.Generic;

namespace UnityEngine {
	public enum KeyCode { Escape = 27, A = 97, D = 100, S = 115, W = 119, RightArrow = 275, LeftArrow = 276 }

	public enum TouchPhase { Began }

	public struct Touch {
		public Vector2 position;
		public TouchPhase phase;
	}

	public static class Input {
		static HashSet<string> s_Held = new HashSet<string>(), s_Was = new HashSet<string>(), s_Down = new HashSet<string>(), s_Up = new HashSet<string>();
		static Touch[] s_Touches = new Touch[0];

		public static Vector3 mousePosition { get; set; }
		public static bool multiTouchEnabled { get; set; }
		public static int touchCount { get { return s_Touches.Length; } }
		public static Touch GetTouch(int index) { return s_Touches[index]; }
		public static bool GetKey(KeyCode key) { return s_Held.Contains(key.ToString()); }
		public static bool GetKeyDown(KeyCode key) { return s_Down.Contains(key.ToString()); }
		/// <summary>
		/// With no Input Manager here, a button is down only when the host set that exact name, and
		/// an unknown name gives false, where Unity throws an ArgumentException.
		/// </summary>
		public static bool GetButtonDown(string buttonName) { return s_Down.Contains(buttonName); }
		public static bool GetMouseButton(int button) { return s_Held.Contains("mouse" + button); }
		public static bool GetMouseButtonDown(int button) { return s_Down.Contains("mouse" + button); }
		public static bool GetMouseButtonUp(int button) { return s_Up.Contains("mouse" + button); }

		// host side: what is held now; Down/Up hold for the first frame after a change
		public static void SetKey(KeyCode key, bool held) { SetButton(key.ToString(), held); }
		public static void SetButton(string buttonName, bool held) { if (held) s_Held.Add(buttonName); else s_Held.Remove(buttonName); }
		public static void SetMouseButton(int button, bool held) { SetButton("mouse" + button, held); }
		public static void SetTouches(params Touch[] touches) { s_Touches = touches; }

		internal static void Frame() {
			s_Down = new HashSet<string>(s_Held); s_Down.ExceptWith(s_Was);
			s_Up = new HashSet<string>(s_Was); s_Up.ExceptWith(s_Held);
			s_Was = new HashSet<string>(s_Held);
		}
		internal static void Clear() {
			s_Held.Clear(); s_Was.Clear(); s_Down.Clear(); s_Up.Clear();
			s_Touches = new Touch[0];
			mousePosition = Vector3.zero;
			multiTouchEnabled = false;
		}
	}
}
