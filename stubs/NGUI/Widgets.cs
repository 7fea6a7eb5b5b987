// Stand-in for NGUI (UIWidget, UILabel, UISprite, UIInput, UIButton, UIPanel): the widget state the game's scripts read and write.
using UnityEngine;

public class UIWidget : MonoBehaviour {
	public Color color = Color.white;
	public int width = 100;
	public int height = 100;
}

public class UILabel : UIWidget {
	public static System.Action<UILabel> onTextSet;  // the host's view of what the screen shows
	string mText = "";
	public string text { get { return mText; } set { mText = value; if (onTextSet != null) onTextSet(this); } }
	public Color gradientTop = Color.white;
	public Color gradientBottom = new Color(0.7f, 0.7f, 0.7f);
}

public class UISprite : UIWidget {
	public string spriteName = "";
	public float fillAmount = 1f;
}

// The text typed into the field (the host sets it as a keyboard would).
public class UIInput : MonoBehaviour {
	public string value = "";
}

public class UIButton : MonoBehaviour {
}

public class UIPanel : MonoBehaviour {
	public int depth;
	public Vector2 clipOffset;
}
