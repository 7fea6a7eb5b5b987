/*
 * Keeps an integer craft state for each item in two groups, weapons and wear, and stores each
 * state through EncryptedPlayerPrefs under one key per item. When a state is raised it also turns
 * on the g_*NewImage objects of the scene instance. Callers pass a numeric item index to the
 * static Set or Get method for a group, and a switch maps that index to a static property that
 * reads or writes a fixed key. The setters reach the badge objects through the static
 * _craftManager reference that Start assigns, so they need an instance in the scene that has
 * already started. Indexes without a case are ignored on write and read back as 0.
 */
using UnityEngine;

public class CraftManager : MonoBehaviour
{
	/// <summary>
	/// Widgets for an item's name, images, detail text, values, effect option and craft price. They
	/// are public serialized fields wired up outside this class, and none of the methods here read
	/// or change them.
	/// </summary>
	public UILabel lbl_ItemName;
	public UISprite sprite_WeaponImageBack;
	public UISprite sprite_WeaponImage;
	public UISprite sprite_WearImage;
	public UISprite sprite_UsedItemImage;
	public UISprite sprite_EtcItemImage;
	public UILabel lbl_ItemDetail;
	public UILabel lbl_ItemValue01;
	public UILabel lbl_ItemValue02;
	public UILabel lbl_ItemValue03;
	public GameObject g_ItemEffectOptionTitle;
	public UILabel lbl_ItemEffectOption;
	public UILabel lbl_CraftPrice;
	/// <summary>
	/// Badge objects turned on by the setters: both groups turn on the menu and craft objects, and
	/// each group turns on its own weapon or wear object. Nothing in this class turns them off
	/// again.
	/// </summary>
	public GameObject g_MenuNewImage;
	public GameObject g_CraftNewImage;
	public GameObject g_WeaponNewImage;
	public GameObject g_WearNewImage;
	/// <summary>
	/// Scene instance the static setters use. It stays null until some instance's Start runs, and
	/// each later Start replaces it with that instance.
	/// </summary>
	public static CraftManager _craftManager;

	/// <summary>
	/// Ten image names looked up by position, 0 to 9. Positions 5 to 8 hold empty strings, and
	/// position 9 repeats the name at 0, so a lookup at 9 yields the same name as at 0. A position
	/// outside 0..9 throws IndexOutOfRangeException.
	/// </summary>
	public static string[] str_GradeImageName = new string[]
	{
		"craft_01",
		"craft_02",
		"craft_03",
		"craft_04",
		"craft_05",
		string.Empty,
		string.Empty,
		string.Empty,
		string.Empty,
		"craft_01"
	};

	private void Start()
	{
		// Registers this component for the static setters. Unity calls Start before this object's
		// first frame, so a setter that lights badges and is called earlier, for example from
		// another object's Awake, finds _craftManager null.
		CraftManager._craftManager = this;
	}

	/// <summary>
	/// Stores value as the weapon craft state for itemIndex. For any value of 1 or more the badges
	/// are turned on first, unless the index is 1. This check comes before the switch, so an index
	/// with no case still lights the badges even though nothing is saved. For example,
	/// SetWeaponCraftState(21, 2) lights all three objects and writes 2 under WEAPON_CRAFT_21,
	/// while SetWeaponCraftState(1, 2) writes 2 and leaves the badges alone. A value of 0 or less
	/// is stored without any badge change.
	/// </summary>
	public static void SetWeaponCraftState(int itemIndex, int value)
	{
		if (itemIndex != 1 && value >= 1)
		{
			CraftManager._craftManager.g_MenuNewImage.SetActive(true);
			CraftManager._craftManager.g_CraftNewImage.SetActive(true);
			CraftManager._craftManager.g_WeaponNewImage.SetActive(true);
		}
		// Eighteen indexes have a slot. Each case assigns through a property, so the write goes
		// straight to EncryptedPlayerPrefs and nothing is kept in memory.
		switch (itemIndex)
		{
		case 1:
			CraftManager.WEAPON_CRAFT_01 = value;
			break;
		case 21:
			CraftManager.WEAPON_CRAFT_21 = value;
			break;
		case 22:
			CraftManager.WEAPON_CRAFT_22 = value;
			break;
		case 23:
			CraftManager.WEAPON_CRAFT_23 = value;
			break;
		case 41:
			CraftManager.WEAPON_CRAFT_41 = value;
			break;
		case 42:
			CraftManager.WEAPON_CRAFT_42 = value;
			break;
		case 43:
			CraftManager.WEAPON_CRAFT_43 = value;
			break;
		case 61:
			CraftManager.WEAPON_CRAFT_61 = value;
			break;
		case 62:
			CraftManager.WEAPON_CRAFT_62 = value;
			break;
		case 111:
			CraftManager.WEAPON_CRAFT_111 = value;
			break;
		case 112:
			CraftManager.WEAPON_CRAFT_112 = value;
			break;
		case 121:
			CraftManager.WEAPON_CRAFT_121 = value;
			break;
		case 161:
			CraftManager.WEAPON_CRAFT_161 = value;
			break;
		case 162:
			CraftManager.WEAPON_CRAFT_162 = value;
			break;
		case 171:
			CraftManager.WEAPON_CRAFT_171 = value;
			break;
		case 211:
			CraftManager.WEAPON_CRAFT_211 = value;
			break;
		case 212:
			CraftManager.WEAPON_CRAFT_212 = value;
			break;
		case 221:
			CraftManager.WEAPON_CRAFT_221 = value;
			break;
		}
	}

	/// <summary>
	/// Returns the stored integer for a recognised index by reading its property. Any other index
	/// returns 0 without touching storage, so a result of 0 cannot tell an unknown index apart from
	/// a stored 0.
	/// </summary>
	public static int GetWeaponCraftState(int itemIndex)
	{
		switch (itemIndex)
		{
		case 1:
			return CraftManager.WEAPON_CRAFT_01;
		case 21:
			return CraftManager.WEAPON_CRAFT_21;
		case 22:
			return CraftManager.WEAPON_CRAFT_22;
		case 23:
			return CraftManager.WEAPON_CRAFT_23;
		case 41:
			return CraftManager.WEAPON_CRAFT_41;
		case 42:
			return CraftManager.WEAPON_CRAFT_42;
		case 43:
			return CraftManager.WEAPON_CRAFT_43;
		case 61:
			return CraftManager.WEAPON_CRAFT_61;
		case 62:
			return CraftManager.WEAPON_CRAFT_62;
		case 111:
			return CraftManager.WEAPON_CRAFT_111;
		case 112:
			return CraftManager.WEAPON_CRAFT_112;
		case 121:
			return CraftManager.WEAPON_CRAFT_121;
		case 161:
			return CraftManager.WEAPON_CRAFT_161;
		case 162:
			return CraftManager.WEAPON_CRAFT_162;
		case 171:
			return CraftManager.WEAPON_CRAFT_171;
		case 211:
			return CraftManager.WEAPON_CRAFT_211;
		case 212:
			return CraftManager.WEAPON_CRAFT_212;
		case 221:
			return CraftManager.WEAPON_CRAFT_221;
		default:
			return 0;
		}
	}

	/// <summary>
	/// Wear counterpart of SetWeaponCraftState with one difference: no index is exempt. Any value
	/// of 1 or more lights the menu, craft and wear objects. This again happens before the switch,
	/// so an unrecognised index still lights them.
	/// </summary>
	public static void SetWearCraftState(int itemIndex, int value)
	{
		if (value >= 1)
		{
			CraftManager._craftManager.g_MenuNewImage.SetActive(true);
			CraftManager._craftManager.g_CraftNewImage.SetActive(true);
			CraftManager._craftManager.g_WearNewImage.SetActive(true);
		}
		// Indexes 21, 22, 23, 41, 42, 171 and 221 also appear on the weapon side. Here they map to
		// WEAR_CRAFT_ keys, so the two groups never share a stored value for the same number.
		switch (itemIndex)
		{
		case 21:
			CraftManager.WEAR_CRAFT_21 = value;
			break;
		case 22:
			CraftManager.WEAR_CRAFT_22 = value;
			break;
		case 23:
			CraftManager.WEAR_CRAFT_23 = value;
			break;
		case 41:
			CraftManager.WEAR_CRAFT_41 = value;
			break;
		case 42:
			CraftManager.WEAR_CRAFT_42 = value;
			break;
		case 143:
			CraftManager.WEAR_CRAFT_143 = value;
			break;
		case 144:
			CraftManager.WEAR_CRAFT_144 = value;
			break;
		case 145:
			CraftManager.WEAR_CRAFT_145 = value;
			break;
		case 146:
			CraftManager.WEAR_CRAFT_146 = value;
			break;
		case 171:
			CraftManager.WEAR_CRAFT_171 = value;
			break;
		case 172:
			CraftManager.WEAR_CRAFT_172 = value;
			break;
		case 173:
			CraftManager.WEAR_CRAFT_173 = value;
			break;
		case 202:
			CraftManager.WEAR_CRAFT_202 = value;
			break;
		case 203:
			CraftManager.WEAR_CRAFT_203 = value;
			break;
		case 221:
			CraftManager.WEAR_CRAFT_221 = value;
			break;
		case 222:
			CraftManager.WEAR_CRAFT_222 = value;
			break;
		case 241:
			CraftManager.WEAR_CRAFT_241 = value;
			break;
		case 242:
			CraftManager.WEAR_CRAFT_242 = value;
			break;
		}
	}

	/// <summary>
	/// Wear counterpart of GetWeaponCraftState. Its 18 recognised indexes read their WEAR_CRAFT_
	/// key, and any other index yields 0.
	/// </summary>
	public static int GetWearCraftState(int itemIndex)
	{
		switch (itemIndex)
		{
		case 21:
			return CraftManager.WEAR_CRAFT_21;
		case 22:
			return CraftManager.WEAR_CRAFT_22;
		case 23:
			return CraftManager.WEAR_CRAFT_23;
		case 41:
			return CraftManager.WEAR_CRAFT_41;
		case 42:
			return CraftManager.WEAR_CRAFT_42;
		case 143:
			return CraftManager.WEAR_CRAFT_143;
		case 144:
			return CraftManager.WEAR_CRAFT_144;
		case 145:
			return CraftManager.WEAR_CRAFT_145;
		case 146:
			return CraftManager.WEAR_CRAFT_146;
		case 171:
			return CraftManager.WEAR_CRAFT_171;
		case 172:
			return CraftManager.WEAR_CRAFT_172;
		case 173:
			return CraftManager.WEAR_CRAFT_173;
		case 202:
			return CraftManager.WEAR_CRAFT_202;
		case 203:
			return CraftManager.WEAR_CRAFT_203;
		case 221:
			return CraftManager.WEAR_CRAFT_221;
		case 222:
			return CraftManager.WEAR_CRAFT_222;
		case 241:
			return CraftManager.WEAR_CRAFT_241;
		case 242:
			return CraftManager.WEAR_CRAFT_242;
		default:
			return 0;
		}
	}

	/// <summary>
	/// Each property below wraps one storage key whose string equals the property's own name. Every
	/// get and set calls EncryptedPlayerPrefs directly with no caching, so a value written by a
	/// setter is what the next read returns. Changing a key string would leave values already saved
	/// under the old key unread.
	/// </summary>
	public static int WEAPON_CRAFT_01
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("WEAPON_CRAFT_01");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("WEAPON_CRAFT_01", value);
		}
	}

	public static int WEAPON_CRAFT_21
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("WEAPON_CRAFT_21");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("WEAPON_CRAFT_21", value);
		}
	}

	public static int WEAPON_CRAFT_22
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("WEAPON_CRAFT_22");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("WEAPON_CRAFT_22", value);
		}
	}

	public static int WEAPON_CRAFT_23
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("WEAPON_CRAFT_23");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("WEAPON_CRAFT_23", value);
		}
	}

	public static int WEAPON_CRAFT_41
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("WEAPON_CRAFT_41");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("WEAPON_CRAFT_41", value);
		}
	}

	public static int WEAPON_CRAFT_42
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("WEAPON_CRAFT_42");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("WEAPON_CRAFT_42", value);
		}
	}

	public static int WEAPON_CRAFT_43
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("WEAPON_CRAFT_43");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("WEAPON_CRAFT_43", value);
		}
	}

	public static int WEAPON_CRAFT_61
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("WEAPON_CRAFT_61");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("WEAPON_CRAFT_61", value);
		}
	}

	public static int WEAPON_CRAFT_62
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("WEAPON_CRAFT_62");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("WEAPON_CRAFT_62", value);
		}
	}

	public static int WEAPON_CRAFT_111
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("WEAPON_CRAFT_111");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("WEAPON_CRAFT_111", value);
		}
	}

	public static int WEAPON_CRAFT_112
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("WEAPON_CRAFT_112");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("WEAPON_CRAFT_112", value);
		}
	}

	public static int WEAPON_CRAFT_121
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("WEAPON_CRAFT_121");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("WEAPON_CRAFT_121", value);
		}
	}

	public static int WEAPON_CRAFT_161
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("WEAPON_CRAFT_161");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("WEAPON_CRAFT_161", value);
		}
	}

	public static int WEAPON_CRAFT_162
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("WEAPON_CRAFT_162");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("WEAPON_CRAFT_162", value);
		}
	}

	public static int WEAPON_CRAFT_171
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("WEAPON_CRAFT_171");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("WEAPON_CRAFT_171", value);
		}
	}

	public static int WEAPON_CRAFT_211
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("WEAPON_CRAFT_211");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("WEAPON_CRAFT_211", value);
		}
	}

	public static int WEAPON_CRAFT_212
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("WEAPON_CRAFT_212");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("WEAPON_CRAFT_212", value);
		}
	}

	/// <summary>
	/// Last weapon slot. A new weapon item needs a property like this plus matching cases in both
	/// SetWeaponCraftState and GetWeaponCraftState. Without those cases its index falls to the path
	/// that ignores writes and reads 0.
	/// </summary>
	public static int WEAPON_CRAFT_221
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("WEAPON_CRAFT_221");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("WEAPON_CRAFT_221", value);
		}
	}

	/// <summary>
	/// Wear keys begin here with the WEAR_CRAFT_ prefix. WEAR_CRAFT_21 and WEAPON_CRAFT_21 are
	/// separate entries even though both groups use index 21.
	/// </summary>
	public static int WEAR_CRAFT_21
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("WEAR_CRAFT_21");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("WEAR_CRAFT_21", value);
		}
	}

	public static int WEAR_CRAFT_22
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("WEAR_CRAFT_22");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("WEAR_CRAFT_22", value);
		}
	}

	public static int WEAR_CRAFT_23
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("WEAR_CRAFT_23");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("WEAR_CRAFT_23", value);
		}
	}

	public static int WEAR_CRAFT_41
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("WEAR_CRAFT_41");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("WEAR_CRAFT_41", value);
		}
	}

	public static int WEAR_CRAFT_42
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("WEAR_CRAFT_42");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("WEAR_CRAFT_42", value);
		}
	}

	public static int WEAR_CRAFT_143
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("WEAR_CRAFT_143");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("WEAR_CRAFT_143", value);
		}
	}

	public static int WEAR_CRAFT_144
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("WEAR_CRAFT_144");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("WEAR_CRAFT_144", value);
		}
	}

	public static int WEAR_CRAFT_145
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("WEAR_CRAFT_145");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("WEAR_CRAFT_145", value);
		}
	}

	public static int WEAR_CRAFT_146
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("WEAR_CRAFT_146");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("WEAR_CRAFT_146", value);
		}
	}

	public static int WEAR_CRAFT_171
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("WEAR_CRAFT_171");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("WEAR_CRAFT_171", value);
		}
	}

	public static int WEAR_CRAFT_172
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("WEAR_CRAFT_172");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("WEAR_CRAFT_172", value);
		}
	}

	public static int WEAR_CRAFT_173
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("WEAR_CRAFT_173");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("WEAR_CRAFT_173", value);
		}
	}

	public static int WEAR_CRAFT_202
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("WEAR_CRAFT_202");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("WEAR_CRAFT_202", value);
		}
	}

	public static int WEAR_CRAFT_203
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("WEAR_CRAFT_203");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("WEAR_CRAFT_203", value);
		}
	}

	public static int WEAR_CRAFT_221
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("WEAR_CRAFT_221");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("WEAR_CRAFT_221", value);
		}
	}

	public static int WEAR_CRAFT_222
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("WEAR_CRAFT_222");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("WEAR_CRAFT_222", value);
		}
	}

	public static int WEAR_CRAFT_241
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("WEAR_CRAFT_241");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("WEAR_CRAFT_241", value);
		}
	}

	/// <summary>
	/// Last wear slot. As with weapons, a new wear item needs a property here and cases in both
	/// SetWearCraftState and GetWearCraftState, or its state is never saved or read.
	/// </summary>
	public static int WEAR_CRAFT_242
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("WEAR_CRAFT_242");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("WEAR_CRAFT_242", value);
		}
	}
}
