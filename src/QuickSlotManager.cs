/*
 * Owns the seven quick slots, each saved as a string in EncryptedPlayerPrefs. "a" plus a number
 * names a prefab in g_WeaponQuickButton; "c" plus a number names a prefab in g_UsedQuickButton and
 * also the item whose count is shown; an empty string means an unused slot. On enable,
 * InitQuickSlot rebuilds the buttons from these strings, and EquipQuickSlot builds one slot after
 * QuickSlotBTN has saved it. g_CurrentQuickSlot and _quciButtonUsed are indexed by slot number
 * minus one.
 */
using UnityEngine;

public class QuickSlotManager : MonoBehaviour {

	public UIPanel panel_QuickSlot;

	public GameObject[] g_WeaponQuickButton = new GameObject[230];

	public GameObject[] g_UsedQuickButton = new GameObject[60];

	public GameObject[] g_QuickPlus = new GameObject[7];

	/// <summary>
	/// Live button object per slot; used to find duplicates and the previous occupant to destroy.
	/// </summary>
	public GameObject[] g_CurrentQuickSlot = new GameObject[7];

	public Transform[] t_QuickSlot = new Transform[7];

	/// <summary>
	/// Consumable buttons per slot, read by UsedItemQuickRefash; weapon slots leave their entry
	/// unchanged.
	/// </summary>
	public QuickButton_Used[] _quciButtonUsed = new QuickButton_Used[7];

	public PlayerEquipManager _playerEquipManager;

	private QuickButton_Used _quickButtonUsed;

	private GameObject tempSlot;
	
	public static string QUICKSLOT_01 {
		get { return EncryptedPlayerPrefs.GetString("QUICKSLOT_01");  }
		set { EncryptedPlayerPrefs.SetString("QUICKSLOT_01", value); }
	}

	public static string QUICKSLOT_02 {
		get { return EncryptedPlayerPrefs.GetString("QUICKSLOT_02");  }
		set { EncryptedPlayerPrefs.SetString("QUICKSLOT_02", value); }
	}

	public static string QUICKSLOT_03 {
		get { return EncryptedPlayerPrefs.GetString("QUICKSLOT_03");  }
		set { EncryptedPlayerPrefs.SetString("QUICKSLOT_03", value); }
	}

	public static string QUICKSLOT_04 {
		get { return EncryptedPlayerPrefs.GetString("QUICKSLOT_04");  }
		set { EncryptedPlayerPrefs.SetString("QUICKSLOT_04", value); }
	}

	public static string QUICKSLOT_05 {
		get { return EncryptedPlayerPrefs.GetString("QUICKSLOT_05");  }
		set { EncryptedPlayerPrefs.SetString("QUICKSLOT_05", value); }
	}

	public static string QUICKSLOT_06 {
		get { return EncryptedPlayerPrefs.GetString("QUICKSLOT_06");  }
		set { EncryptedPlayerPrefs.SetString("QUICKSLOT_06", value); }
	}

	public static string QUICKSLOT_07 {
		get { return EncryptedPlayerPrefs.GetString("QUICKSLOT_07");  }
		set { EncryptedPlayerPrefs.SetString("QUICKSLOT_07", value); }
	}

	private void OnEnable() {
		InitQuickSlot();
	}

	/// <summary>
	/// The slot must already hold a non-empty saved string, because Substring(0, 1) throws on an
	/// empty one. For example, "c31" instantiates g_UsedQuickButton[31] and sets its label from the
	/// count of item 31.
	/// </summary>
	public void EquipQuickSlot (int _slotIndex) {
		string StrSlot = GetQuickSlot(_slotIndex);
		switch(StrSlot.Substring(0, 1)) {
			case "a" :
				tempSlot = (GameObject)Instantiate(g_WeaponQuickButton[int.Parse(StrSlot.Substring(1))]);
				tempSlot.GetComponent<QuickButton_Weapon>()._playerEquipManager = _playerEquipManager;
				break;
			case "c" :
				tempSlot = (GameObject)Instantiate(g_UsedQuickButton[int.Parse(StrSlot.Substring(1))]);
				_quciButtonUsed[_slotIndex - 1] = tempSlot.GetComponent<QuickButton_Used>();
				_quickButtonUsed = _quciButtonUsed[_slotIndex - 1];
				_quickButtonUsed.lbl_ItemCnt.text = PlayerUseItemManager.GetUseItemIndex(int.Parse(StrSlot.Substring(1))).ToString();

				_quickButtonUsed.SlotIndex = _slotIndex;
				break;
		}
		// Assigning a parent keeps the world transform, so scale and local position are reset to
		// sit exactly on the slot anchor.
		tempSlot.transform.parent = t_QuickSlot[_slotIndex - 1];
		tempSlot.transform.localScale = Vector3.one;
		tempSlot.transform.localPosition = Vector3.zero;
		// The same prefab in another slot is removed, both the object and its saved string, so an
		// item sits in at most one slot; clones of one prefab share a name, which this comparison
		// relies on.
		for(int i = 0; i < g_CurrentQuickSlot.Length; i++) {
			if(i != _slotIndex - 1 && g_CurrentQuickSlot[i] != null && g_CurrentQuickSlot[i].name == tempSlot.name) {
				SetQuickSlot(i + 1, string.Empty);
				Destroy(g_CurrentQuickSlot[i]);
			}
		}
		// The slot's old occupant is destroyed after the duplicate scan and then replaced by the
		// new button.
		if(g_CurrentQuickSlot[_slotIndex - 1] != null) Destroy(g_CurrentQuickSlot[_slotIndex - 1]);
		g_CurrentQuickSlot[_slotIndex - 1] = tempSlot;
	}

	/// <summary>
	/// Empty strings are skipped; placement matches EquipQuickSlot but without the duplicate check.
	/// </summary>
	private void InitQuickSlot () {
		for(int i = 0; i < t_QuickSlot.Length; i++) {
			string StrSlot = GetQuickSlot(i + 1);
			if(StrSlot != string.Empty) {
				switch(StrSlot.Substring(0, 1)) {
					case "a" :
						tempSlot = (GameObject)Instantiate(g_WeaponQuickButton[int.Parse(StrSlot.Substring(1))]);
						tempSlot.transform.parent = t_QuickSlot[i];
						tempSlot.transform.localScale = Vector3.one;
						tempSlot.transform.localPosition = Vector3.zero;
						g_CurrentQuickSlot[i] = tempSlot;
						tempSlot.GetComponent<QuickButton_Weapon>()._playerEquipManager = _playerEquipManager;
						break;
					case "c" :
						tempSlot = (GameObject)Instantiate(g_UsedQuickButton[int.Parse(StrSlot.Substring(1))]);
						tempSlot.transform.parent = t_QuickSlot[i];
						tempSlot.transform.localScale = Vector3.one;
						tempSlot.transform.localPosition = Vector3.zero;
						g_CurrentQuickSlot[i] = tempSlot;
						_quciButtonUsed[i] = tempSlot.GetComponent<QuickButton_Used>();
						_quickButtonUsed = _quciButtonUsed[i];
						_quickButtonUsed.lbl_ItemCnt.text = PlayerUseItemManager.GetUseItemIndex(int.Parse(StrSlot.Substring(1))).ToString();
						
						_quickButtonUsed.SlotIndex = i + 1;
						break;
				}
			}
		}
	}

	/// <summary>
	/// Recounts each consumable button by its own Index; a count of zero or below removes the
	/// button and clears the saved slot i + 1.
	/// </summary>
	public void UsedItemQuickRefash () {
		for(int i = 0; i < _quciButtonUsed.Length; i++) {
			if(_quciButtonUsed[i] != null) {
				int cnt = PlayerUseItemManager.GetUseItemIndex(_quciButtonUsed[i].Index);
				_quciButtonUsed[i].lbl_ItemCnt.text = cnt.ToString();
				if(cnt <= 0) {
					Destroy(_quciButtonUsed[i].gameObject);
					SetQuickSlot(i + 1, string.Empty);
				}
			}
		}
	}

	public void ReadyQuickSlot() {
		for(int i = 0; i < g_QuickPlus.Length; i++) {
			g_QuickPlus[i].SetActive(true);
		}
		// Depth 45 raises the quick slot panel while a slot is being chosen; CompleteQuickSlot
		// returns it to 0.
		panel_QuickSlot.depth = 45;
	}

	public void CompleteQuickSlot() {
		for(int i = 0; i < g_QuickPlus.Length; i++) {
			g_QuickPlus[i].SetActive(false);
		}
		panel_QuickSlot.depth = 0;
	}

	/// <summary>
	/// Slot numbers outside 1 to 7 are ignored.
	/// </summary>
	public static void SetQuickSlot(int _slotIndex, string _value) {
		switch(_slotIndex) {
			case 1 :
				QUICKSLOT_01 = _value;
				break;
			case 2 :
				QUICKSLOT_02 = _value;
				break;
			case 3 :
				QUICKSLOT_03 = _value;
				break;		
			case 4 :
				QUICKSLOT_04 = _value;
				break;	
			case 5 :
				QUICKSLOT_05 = _value;
				break;	
			case 6 :
				QUICKSLOT_06 = _value;
				break;	
			case 7 :
				QUICKSLOT_07 = _value;
				break;	
		}
	}

	/// <summary>
	/// Unknown slot numbers read as empty, which InitQuickSlot treats as an unused slot.
	/// </summary>
	public static string GetQuickSlot(int _slotIndex) {
		switch(_slotIndex) {
			case 1 :
				return QUICKSLOT_01;
			case 2 :
				return QUICKSLOT_02;
			case 3 :
				return QUICKSLOT_03;
			case 4 :
				return QUICKSLOT_04;
			case 5 :
				return QUICKSLOT_05;
			case 6 :
				return QUICKSLOT_06;
			case 7 :
				return QUICKSLOT_07;
			default :
				return string.Empty;
		}
	}
}
