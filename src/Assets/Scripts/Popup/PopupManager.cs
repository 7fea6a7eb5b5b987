/*
 * Shows a confirmation popup that persists across scenes; its text is chosen by a numeric message
 * index, which is also recorded in a static field. Pressing Escape opens message 1. Awake and the
 * Instance getter keep a single instance, as in the loading panel.
 */
using UnityEngine;

public class PopupManager : MonoBehaviour {

    private static PopupManager _instance;

    /// <summary>
    /// Static, so any code can read the index of the last popup shown; every ShowPopup call
    /// overwrites it.
    /// </summary>
    public static int m_iMessageIndex;

	public GameObject g_UiPopup;
	public UILabel lbl_Text;
	
	string szMessage;

    void Awake()
    {
        // First destroy any clones
        if (_instance == null)
        {
            _instance = this;
            DontDestroyOnLoad(this.gameObject);
        }
        
        else if (_instance != this)
        {
            Debug.LogWarning("A singleton already exists! Destroying new one.");
            Destroy(this.gameObject);
        }
        
    }
	
    public static PopupManager Instance
    {
        get
        {
            // Controlling the  singleton
            
            // This is just a secondary safe guard
            if (_instance == null)
            {
                // Find it first, we might have it somewhere
                _instance = FindObjectOfType(typeof(PopupManager)) as PopupManager;
                
                // We still did not find
                if (_instance == null)
                {
                    Debug.Log("UserInfo Instance Create");
                    _instance = new GameObject("PopupManager").AddComponent<PopupManager>();
                }
            }	
            return _instance;
        }
    }

	/// <summary>
	/// The static index is recorded even when the index has no text of its own.
	/// </summary>
	public void ShowPopup(int _index)
	{
		g_UiPopup.SetActive(true);
		lbl_Text.text = PopupText(_index);
		m_iMessageIndex = _index;
	}

	/// <summary>
	/// Only indexes 1, 4, 5 and 40 have text. Any other index returns szMessage as it stands: the
	/// text of the last of those indexes shown, or null if none has been shown yet.
	/// </summary>
	string PopupText(int _index)
	{
		switch(_index)
		{
		case 1:
			szMessage = "게임을 종료하시겠습니까?";
			return szMessage;
		case 4:
			szMessage = "수정이 부족합니다.\n충전 하시겠습니까?";
			return szMessage;
        case 5:
            szMessage = "선택하신 물고기를\n모두 판매하시겠습니까?";
            return szMessage;
        case 40:
            szMessage = "선택하신 상품을 \n정말 구매하시겠습니까?";
            return szMessage;
		default:
			return szMessage;
		}
	}

	/// <summary>
	/// GetKey is true on every frame the key is held, so message 1 is shown again on each of those
	/// frames.
	/// </summary>
	void Update()
	{
		if(Input.GetKey(KeyCode.Escape))
		{
			ShowPopup(1);
		}
	}



}
