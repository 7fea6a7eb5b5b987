// Stand-in for NGUI (UIGrid, UIScrollView): the grid lays out its active children in cells; the scroll view goes back to where it began.
using UnityEngine;

public class UIGrid : MonoBehaviour {
	public enum Arrangement { Horizontal, Vertical }
	public Arrangement arrangement = Arrangement.Horizontal;
	public int maxPerLine = 0;
	public float cellWidth = 200f;
	public float cellHeight = 200f;

	// As NGUI: an enabled grid lays itself out in its next Update and switches itself off.
	protected void Update() {
		Reposition();
		enabled = false;
	}

	public void Reposition() {
		int x = 0, y = 0;
		for (int i = 0; i < transform.childCount; i++) {
			Transform t = transform.GetChild(i);
			if (!t.gameObject.activeInHierarchy) continue;
			float z = t.localPosition.z;
			t.localPosition = arrangement == Arrangement.Horizontal ? new Vector3(cellWidth * x, -cellHeight * y, z) : new Vector3(cellWidth * y, -cellHeight * x, z);
			if (++x >= maxPerLine && maxPerLine > 0) { x = 0; ++y; }
		}
	}
}

// Nothing drags the view here, so resetting puts the panel back where it was when the view woke.
public class UIScrollView : MonoBehaviour {
	Vector3 mStart;
	Vector2 mClipOffset;

	protected void Awake() {
		mStart = transform.localPosition;
		mClipOffset = GetComponent<UIPanel>().clipOffset;
	}

	public void ResetPosition() {
		transform.localPosition = mStart;
		GetComponent<UIPanel>().clipOffset = mClipOffset;
	}
}
