// Stand-in for NGUI (UITweener, TweenPosition, TweenScale, TweenRotation, TweenAlpha, TweenColor): tweens that run over frames while enabled.
using UnityEngine;

public abstract class UITweener : MonoBehaviour {
	public enum Style { Once, Loop, PingPong }
	public Style style = Style.Once;
	public float delay = 0f;
	public float duration = 1f;
	bool mStarted;
	float mStartTime, mFactor, mDir = 1f;

	protected void Update() {
		if (!mStarted) { mStarted = true; mStartTime = Time.time + delay; }
		if (Time.time < mStartTime) return;
		mFactor += (duration > 0f ? mDir / duration : mDir * 1000f) * Time.deltaTime;
		if (style == Style.Loop) {
			if (mFactor > 1f) mFactor -= Mathf.Floor(mFactor);
		} else if (style == Style.PingPong) {
			if (mFactor > 1f) { mFactor = 1f - (mFactor - Mathf.Floor(mFactor)); mDir = -mDir; }
			else if (mFactor < 0f) { mFactor = -mFactor - Mathf.Floor(-mFactor); mDir = -mDir; }
		} else if (mFactor > 1f || mFactor < 0f) {
			mFactor = Mathf.Clamp01(mFactor);
			// A Once tween that runs past its end only clamps and switches itself off here; NGUI
			// also fires the tween's onFinished delegates at this point.
			enabled = false;
		}
		OnUpdate(mFactor);
	}

	public void ResetToBeginning() {
		mStarted = false;
		mFactor = mDir < 0f ? 1f : 0f;
		OnUpdate(mFactor);
	}

	protected abstract void OnUpdate(float factor);
}

public class TweenPosition : UITweener {
	public Vector3 from, to;
	protected override void OnUpdate(float f) { transform.localPosition = Vector3.Lerp(from, to, f); }
}

public class TweenScale : UITweener {
	public Vector3 from = Vector3.one, to = Vector3.one;
	protected override void OnUpdate(float f) { transform.localScale = Vector3.Lerp(from, to, f); }
}

public class TweenRotation : UITweener {
	public Vector3 from, to;
	protected override void OnUpdate(float f) { transform.localRotation = Quaternion.Euler(Vector3.Lerp(from, to, f)); }
}

// Fades the widget of this object (or, as NGUI, of a child when the object has none).
public class TweenAlpha : UITweener {
	public float from = 1f, to = 1f;
	protected override void OnUpdate(float f) { GetComponentInChildren<UIWidget>(true).color.a = Mathf.Lerp(from, to, f); }
}

public class TweenColor : UITweener {
	public Color from = Color.white, to = Color.white;
	protected override void OnUpdate(float f) { GetComponent<UIWidget>().color = Color.Lerp(from, to, f); }
}
