using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

// Does Unity's part: starts the game from its first scene, runs the frames, takes the player's input, and says what the screen shows.
public class GameHost {
	/// <summary>
	/// 40 frames a second: one frame is 0.025 seconds of game time.
	/// </summary>
	public const float Frame = 0.025f;  // 40 frames a second, as the game asks (Application.targetFrameRate)
	public readonly List<string> Shown = new List<string>();
	readonly Dictionary<UILabel, string> labels = new Dictionary<UILabel, string>();
	readonly Dictionary<string, bool> windows = new Dictionary<string, bool>();  // by path, a prefab's copy under its prefab's path
	string level = "";
	int gold = -1, jewel = -1;

	// a new start of the program; `fresh` starts a new save (the PlayerPrefs file is emptied)
	public GameHost(bool fresh) {
		if (fresh && File.Exists(PlayerPrefs.FilePath)) File.Delete(PlayerPrefs.FilePath);
		UnityHost.Reset();
		ResetStatics();
		// each scene as built, before its scripts run, is what the report compares with
		UnityHost.SceneBuilder = name => { Scenes.Build(name); foreach (GameObject go in UnityHost.Objects) windows[Path(go.transform)] = Visible(go); };
		UILabel.onTextSet = OnText;
		InAppStore.onDialog = s => Shown.Add("store: " + s);
		UnityHost.LoadLevel("StartIntro");
		Report();
	}

	// the game's static fields as a new process has them
	static void ResetStatics() {
		// Open generic types are skipped, since their static fields cannot be read or set through
		// reflection.
		foreach (Type t in typeof(Global).Assembly.GetTypes())
			if (!t.ContainsGenericParameters) {
				foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (!f.IsLiteral && !f.IsInitOnly) f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
				if (t.TypeInitializer != null) Rerun(t.TypeInitializer);  // after the defaults: a field that has no initializer stays at its default
			}
	}

	// a type initializer run again (reflection's Invoke does not run one that has already run)
	static void Rerun(ConstructorInfo init) {
		// The method is attached to the type's module with visibility checks skipped, so the call
		// can reach the non-public initializer.
		System.Reflection.Emit.DynamicMethod m = new System.Reflection.Emit.DynamicMethod("", null, Type.EmptyTypes, init.Module, true);
		m.GetILGenerator().Emit(System.Reflection.Emit.OpCodes.Call, init);
		m.GetILGenerator().Emit(System.Reflection.Emit.OpCodes.Ret);
		m.Invoke(null, null);
	}

	// a toast's or banner's text; its colour is set just after, so it is read when the next text comes or the line ends
	UILabel toast;
	int toastFrame, lastFrame;  // the frames in which this toast and the last one were set
	string lastToast;
	/// <summary>
	/// Runs whenever a label's text is set. A toast held from before is written out first, with the
	/// colour it has by now.
	/// </summary>
	void OnText(UILabel label) {
		Toast();
		if ((GlobalToast.Instance != null && label == GlobalToast.Instance.lbl_Toast) || (EventNotice.Instance != null && label == EventNotice.Instance.lbl_Notice)) { toast = label; toastFrame = Time.frameCount; }
		// the loading screen goes with its scene at the end of the frame that shows it, so its labels are read as they are set
		if (label.GetComponentInParent<LoadingUI>() != null) Shown.Add("label " + Path(label.transform) + ": " + (labels[label] = label.text));
	}
	void Toast() {
		if (toast == null) return;
		string line = (GlobalToast.Instance != null && toast == GlobalToast.Instance.lbl_Toast ? "toast (" : "notice (") + ColorName(toast.color) + "): " + toast.text;
		if (line != lastToast || toastFrame != lastFrame) Shown.Add(line);  // the same toast set again within a frame is one on the screen
		lastToast = line;
		lastFrame = toastFrame;
		toast = null;
	}

	static string ColorName(Color c) {
		// Colours are matched exactly against the game's named toast colours. Any other colour
		// reads as white.
		foreach (string n in new[] { "red", "green", "blue", "purple", "gold" }) if (GlobalToast.GetColor(n) == c) return n;
		return "white";
	}

	public void Wait(float seconds) {
		// The 1e-4 margin keeps float drift from adding a frame, so 0.1 seconds is 4 frames, not
		// 5. A wait under one frame still runs one frame, and 0 runs none.
		for (float t = 0; t < seconds - 1e-4f; t += Frame) UnityHost.Step(Frame);
	}

	// one line of the player's input; what the screen shows after it is added to Shown and returned
	public List<string> Do(string line) {
		int from = Shown.Count;
		// At most three parts, so the text of `type NAME TEXT` keeps its spaces.
		string[] w = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
		// A blank line does nothing and reports nothing.
		if (w.Length == 0) return new List<string>();
		switch (w[0]) {
		case "wait": Wait(float.Parse(w[1], System.Globalization.CultureInfo.InvariantCulture)); break;
		case "click": Click(w); break;
		case "type": Find(w[1]).GetComponentInChildren<UIInput>().value = w.Length > 2 ? w[2] : ""; Wait(Frame); break;
		case "tap": Tap(w); break;
		case "touch": Touch(Find(w[1]), w.Length > 2 ? float.Parse(w[2], System.Globalization.CultureInfo.InvariantCulture) : Frame); break;
		case "key": Key((KeyCode)Enum.Parse(typeof(KeyCode), w[1]), w.Length > 2 ? float.Parse(w[2], System.Globalization.CultureInfo.InvariantCulture) : Frame); break;
		case "walk": MyCharacter.m_myCharacter.transform.position = Find(w[1]).transform.position; Wait(Frame); break;  // the joystick's walk (its script is not here) to where NAME stands
		default: Shown.Add("? " + line + " (click NAME [INDEX], type NAME TEXT, tap NAME [TIMES], touch NAME [SECONDS], key KEY [SECONDS], walk NAME, wait SECONDS)"); break;
		}
		Report();
		return Shown.GetRange(from, Shown.Count - from);
	}

	// NGUI's click: OnClick sent to the button (with an index, the one whose Index is that)
	void Click(string[] w) {
		GameObject go = w.Length > 2 ? FindIndexed(w[1], int.Parse(w[2])) : Find(w[1]);
		// It is no error if the object has no OnClick.
		go.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
		Wait(Frame);
	}

	// a tap on a world object through the main camera (TIMES taps a tenth of a second apart: 2 is a double tap)
	void Tap(string[] w) {
		GameObject go = Find(w[1]);
		int times = w.Length > 2 ? int.Parse(w[2]) : 1;
		for (int i = 0; i < times; i++) {
			Input.mousePosition = Camera.main.WorldToScreenPoint(go.transform.position);
			Input.SetMouseButton(0, true);
			Wait(Frame);
			Input.SetMouseButton(0, false);
			// One frame held plus 0.075 seconds puts taps 0.1 seconds apart. That is within the
			// 0.3 seconds BuildManager allows between the taps of a double tap.
			Wait(i + 1 < times ? 0.075f : Frame);
		}
	}

	// a touch on a button that the scripts raycast from the UI camera, held SECONDS (a frame: a tap)
	void Touch(GameObject go, float seconds) {
		Vector2 p = UICamera.currentCamera.WorldToScreenPoint(go.transform.position);
		// The touch is in its Began phase only in the first frame. The mouse button stays down for
		// the whole hold.
		Input.SetTouches(new UnityEngine.Touch { position = p, phase = TouchPhase.Began });
		Input.mousePosition = p;
		Input.SetMouseButton(0, true);
		Wait(Frame);
		Input.SetTouches();
		// The first frame is taken off, so the button is down for SECONDS in all. A one-frame
		// touch waits nothing here.
		Wait(seconds - Frame);
		Input.SetMouseButton(0, false);
		Wait(Frame);
	}

	void Key(KeyCode key, float seconds) {
		Input.SetKey(key, true);
		Wait(seconds);
		Input.SetKey(key, false);
		Wait(Frame);
	}

	static GameObject Find(string name) {
		GameObject go = GameObject.Find(name) ?? GameObject.Find(name + "(Clone)");  // an instantiated copy goes by its prefab's name
		if (go == null) throw new ArgumentException("nothing named " + name + " is on the screen");
		return go;
	}

	static GameObject FindIndexed(string name, int index) {
		foreach (GameObject go in UnityHost.Objects)
			if (go.name.Replace("(Clone)", "") == name && go.activeInHierarchy)
				foreach (MonoBehaviour c in go.GetComponents<MonoBehaviour>()) {
					// The first component whose Index or ButtonIndex field equals INDEX wins. That
					// field must hold an int.
					FieldInfo f = c.GetType().GetField("Index") ?? c.GetType().GetField("ButtonIndex");
					if (f != null && (int)f.GetValue(c) == index) return go;
				}
		throw new ArgumentException("no " + name + " " + index + " is on the screen");
	}

	// what changed on the screen: the level, the labels, gold and jewels
	void Report() {
		// Any held toast is written before the labels, so the lines keep the screen's order.
		Toast();
		if (Application.loadedLevelName != level) Shown.Add("level: " + (level = Application.loadedLevelName));
		foreach (Object o in Object.FindObjectsOfType(typeof(UILabel))) {
			UILabel l = (UILabel)o;
			string old;
			// Empty labels are never reported. The toast and notice labels are left to Toast,
			// which adds their colour. Every label's text is stored, so each change is reported
			// once.
			if (l.text.Length > 0 && (!labels.TryGetValue(l, out old) || old != l.text)
				&& (GlobalToast.Instance == null || l != GlobalToast.Instance.lbl_Toast) && (EventNotice.Instance == null || l != EventNotice.Instance.lbl_Notice))
				Shown.Add("label " + Path(l.transform) + ": " + l.text);
			labels[l] = l.text;
		}
		// windows, popups and images: objects that hold nothing but their children, shown or hidden since the last line
		foreach (GameObject go in UnityHost.Objects) {
			bool was, now = Visible(go);
			// Only objects whose sole component is the Transform count, and objects inside prefabs
			// are skipped.
			if (go.GetComponents<Component>().Length > 1 || Prefab(go)) continue;
			string path = Path(go.transform);
			// A path not seen before is only recorded. It is reported from its next change on.
			if (windows.TryGetValue(path, out was) && was != now) Shown.Add((now ? "shown " : "hidden ") + path);
			windows[path] = now;
		}
		// Gold and jewels start at -1, so the first report after the save object appears always
		// shows them.
		if (GameObject.Find("SceneSave(Clone)") != null && (Global.MY_GOLD != gold || Global.MY_JEWEL != jewel))
			Shown.Add("gold " + (gold = Global.MY_GOLD) + ", jewels " + (jewel = Global.MY_JEWEL));
	}

	static string Path(Transform t) {
		// "(Clone)" is dropped so a copy shares its prefab's path.
		return (t.parent == null ? "" : Path(t.parent) + "/") + t.name.Replace("(Clone)", "");
	}

	// a prefab is shown nowhere: its root is on, yet not in the scene
	static bool Prefab(GameObject go) {
		GameObject root = go.transform.root.gameObject;
		return root.activeSelf && !root.activeInHierarchy;
	}

	static bool Visible(GameObject go) {
		// Unlike activeInHierarchy, this counts a prefab whose own objects are all on as visible.
		return go.activeSelf && (go.transform.parent == null || Visible(go.transform.parent.gameObject));
	}

	// the program: `FieldGame [--new]`, then one command a line on standard input
	public static void Main(string[] args) {
		Console.OutputEncoding = System.Text.Encoding.UTF8;
		GameHost host = new GameHost(Array.IndexOf(args, "--new") >= 0);
		int shown = 0;
		for (string line; ; ) {
			// Prints every line not yet printed, including those from the start.
			for (; shown < host.Shown.Count; shown++) Console.WriteLine("  " + host.Shown[shown]);
			if (Application.isQuitting || (line = Console.ReadLine()) == null) break;  // Application.Quit ends the run
			Console.WriteLine("> " + line);
			// A bad command becomes a line starting with "!" and the run goes on. This covers a
			// bad number, an unknown name and a missing argument.
			try { host.Do(line); } catch (ArgumentException e) { host.Shown.Add("! " + e.Message); }
			catch (FormatException e) { host.Shown.Add("! " + e.Message); }
			catch (IndexOutOfRangeException) { host.Shown.Add("! an argument is missing: " + line); }
		}
	}
}
