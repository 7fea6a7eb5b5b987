/*
 * Shows a fish atlas page and stores a reward flag for each fish. Each time the object is enabled,
 * it hides the new marker and walks fish indices 1 to 89. For each one it writes the length
 * reported by FishManager or a grey placeholder, then shows or hides that entry's reward back from
 * the stored flag. The flag for each of 20 fish indices lives in its own static property, backed
 * by EncryptedPlayerPrefs under a key equal to the property name. SetAtlasFishReward and
 * GetAtlasFishReward route an index to that property, and UI_AtlasFishRewardBTN writes 0 through
 * this path once a reward is taken.
 */
using UnityEngine;

public class UI_AtlasFishList : MonoBehaviour
{
	public GameObject g_AtlasFishUI_New;
	
	/// <summary>
	/// Both arrays are indexed by fish index; InitAtlasFishList never reads slot 0 or slots 90 to
	/// 99.
	/// </summary>
	public UILabel[] lbl_FishLength = new UILabel[100];
	public GameObject[] g_RewardBack = new GameObject[100];

	private void OnEnable()
	{
		g_AtlasFishUI_New.SetActive(false);

		// Refreshing on every enable means a flag cleared by a reward button is reflected the next
		// time the page opens.
		InitAtlasFishList();
	}

	private void InitAtlasFishList()
	{
		for(int i=1; i < 90; i++)
		{
			// Entries without a label are skipped, but an entry with a label must also have its
			// g_RewardBack slot set, or SetActive throws.
			if (lbl_FishLength[i] != null)
			{
				int nFihslength = FishManager.GetFishLength(i);
				
				// A length of 0 or below shows the grey placeholder text; a length of 35 shows as
				// a white "35cm".
				if (nFihslength >= 1)
				{
					lbl_FishLength[i].text = "[ffffff]" + nFihslength + "cm";
				}
				else
				{
					lbl_FishLength[i].text = "[A1A1A1]미획득";
				}

				// A flag of 1 or more hides the back. A flag of 0 shows it, and so does every
				// index outside the 20 handled ones, since the getter returns 0 for those.
				if (GetAtlasFishReward(i) >= 1)
				{
					g_RewardBack[i].SetActive(false);
				}
				else
				{
					g_RewardBack[i].SetActive(true);
				}
			}
		}
	}

	public static void SetAtlasFishReward(int _itemIndex, int _value)
	{
		// Indices outside the handled set fall through, and the value is dropped without being
		// stored.
		switch(_itemIndex)
		{
		case 1: ATLAS_FISHREWARD_01 = _value; break;
		case 2: ATLAS_FISHREWARD_02 = _value; break;
		case 3: ATLAS_FISHREWARD_03 = _value; break;
		case 4: ATLAS_FISHREWARD_04 = _value; break;
		case 21: ATLAS_FISHREWARD_21 = _value; break;
		case 22: ATLAS_FISHREWARD_22 = _value; break;
		case 23: ATLAS_FISHREWARD_23 = _value; break;
		case 24: ATLAS_FISHREWARD_24 = _value; break;
		case 25: ATLAS_FISHREWARD_25 = _value; break;
		case 26: ATLAS_FISHREWARD_26 = _value; break;
		case 27: ATLAS_FISHREWARD_27 = _value; break;
		case 41: ATLAS_FISHREWARD_41 = _value; break;
		case 42: ATLAS_FISHREWARD_42 = _value; break;
		case 43: ATLAS_FISHREWARD_43 = _value; break;
		case 44: ATLAS_FISHREWARD_44 = _value; break;
		case 45: ATLAS_FISHREWARD_45 = _value; break;
		case 46: ATLAS_FISHREWARD_46 = _value; break;
		case 61: ATLAS_FISHREWARD_61 = _value; break;
		case 62: ATLAS_FISHREWARD_62 = _value; break;
		case 81: ATLAS_FISHREWARD_81 = _value; break;
		}
	}

	public static int GetAtlasFishReward(int _itemIndex)
	{
		// Unhandled indices return 0, the same as a cleared flag, so callers cannot tell the two
		// cases apart.
		switch(_itemIndex)
		{
		case 1: return ATLAS_FISHREWARD_01;
		case 2: return ATLAS_FISHREWARD_02;
		case 3: return ATLAS_FISHREWARD_03;
		case 4: return ATLAS_FISHREWARD_04;
		case 21: return ATLAS_FISHREWARD_21;
		case 22: return ATLAS_FISHREWARD_22;
		case 23: return ATLAS_FISHREWARD_23;
		case 24: return ATLAS_FISHREWARD_24;
		case 25: return ATLAS_FISHREWARD_25;
		case 26: return ATLAS_FISHREWARD_26;
		case 27: return ATLAS_FISHREWARD_27;
		case 41: return ATLAS_FISHREWARD_41;
		case 42: return ATLAS_FISHREWARD_42;
		case 43: return ATLAS_FISHREWARD_43;
        case 44: return ATLAS_FISHREWARD_44;
		case 45: return ATLAS_FISHREWARD_45;
		case 46: return ATLAS_FISHREWARD_46;
		case 61: return ATLAS_FISHREWARD_61;
		case 62: return ATLAS_FISHREWARD_62;
		case 81: return ATLAS_FISHREWARD_81;
		}

		return 0;
	}

	/// <summary>
	/// Like the 19 properties below, this one holds no field and goes straight to
	/// EncryptedPlayerPrefs on each get and set, keyed by its own name. A new fish needs a property
	/// here plus a case in both switches.
	/// </summary>
	public static int ATLAS_FISHREWARD_01
	{
		get{ return EncryptedPlayerPrefs.GetInt("ATLAS_FISHREWARD_01"); }
		set{ EncryptedPlayerPrefs.SetInt("ATLAS_FISHREWARD_01", value); }
	}
	public static int ATLAS_FISHREWARD_02
	{
		get{ return EncryptedPlayerPrefs.GetInt("ATLAS_FISHREWARD_02"); }
		set{ EncryptedPlayerPrefs.SetInt("ATLAS_FISHREWARD_02", value); }
	}
	public static int ATLAS_FISHREWARD_03
	{
		get{ return EncryptedPlayerPrefs.GetInt("ATLAS_FISHREWARD_03"); }
		set{ EncryptedPlayerPrefs.SetInt("ATLAS_FISHREWARD_03", value); }
	}
	public static int ATLAS_FISHREWARD_04
	{
		get{ return EncryptedPlayerPrefs.GetInt("ATLAS_FISHREWARD_04"); }
		set{ EncryptedPlayerPrefs.SetInt("ATLAS_FISHREWARD_04", value); }
	}
	public static int ATLAS_FISHREWARD_21
	{
		get{ return EncryptedPlayerPrefs.GetInt("ATLAS_FISHREWARD_21"); }
		set{ EncryptedPlayerPrefs.SetInt("ATLAS_FISHREWARD_21", value); }
	}
	public static int ATLAS_FISHREWARD_22
	{
		get{ return EncryptedPlayerPrefs.GetInt("ATLAS_FISHREWARD_22"); }
		set{ EncryptedPlayerPrefs.SetInt("ATLAS_FISHREWARD_22", value); }
	}
	public static int ATLAS_FISHREWARD_23
	{
		get{ return EncryptedPlayerPrefs.GetInt("ATLAS_FISHREWARD_23"); }
		set{ EncryptedPlayerPrefs.SetInt("ATLAS_FISHREWARD_23", value); }
	}
	public static int ATLAS_FISHREWARD_24
	{
		get{ return EncryptedPlayerPrefs.GetInt("ATLAS_FISHREWARD_24"); }
		set{ EncryptedPlayerPrefs.SetInt("ATLAS_FISHREWARD_24", value); }
	}
	public static int ATLAS_FISHREWARD_25
	{
		get{ return EncryptedPlayerPrefs.GetInt("ATLAS_FISHREWARD_25"); }
		set{ EncryptedPlayerPrefs.SetInt("ATLAS_FISHREWARD_25", value); }
	}
	public static int ATLAS_FISHREWARD_26
	{
		get{ return EncryptedPlayerPrefs.GetInt("ATLAS_FISHREWARD_26"); }
		set{ EncryptedPlayerPrefs.SetInt("ATLAS_FISHREWARD_26", value); }
	}
	public static int ATLAS_FISHREWARD_27
	{
		get{ return EncryptedPlayerPrefs.GetInt("ATLAS_FISHREWARD_27"); }
		set{ EncryptedPlayerPrefs.SetInt("ATLAS_FISHREWARD_27", value); }
	}
	public static int ATLAS_FISHREWARD_41
	{
		get{ return EncryptedPlayerPrefs.GetInt("ATLAS_FISHREWARD_41"); }
		set{ EncryptedPlayerPrefs.SetInt("ATLAS_FISHREWARD_41", value); }
	}
	public static int ATLAS_FISHREWARD_42
	{
		get{ return EncryptedPlayerPrefs.GetInt("ATLAS_FISHREWARD_42"); }
		set{ EncryptedPlayerPrefs.SetInt("ATLAS_FISHREWARD_42", value); }
	}
	public static int ATLAS_FISHREWARD_43
	{
		get{ return EncryptedPlayerPrefs.GetInt("ATLAS_FISHREWARD_43"); }
		set{ EncryptedPlayerPrefs.SetInt("ATLAS_FISHREWARD_43", value); }
	}
	public static int ATLAS_FISHREWARD_44
    {
        get{ return EncryptedPlayerPrefs.GetInt("ATLAS_FISHREWARD_44"); }
        set{ EncryptedPlayerPrefs.SetInt("ATLAS_FISHREWARD_44", value); }
    }
	public static int ATLAS_FISHREWARD_45
	{
		get{ return EncryptedPlayerPrefs.GetInt("ATLAS_FISHREWARD_45"); }
		set{ EncryptedPlayerPrefs.SetInt("ATLAS_FISHREWARD_45", value); }
	}
	public static int ATLAS_FISHREWARD_46
	{
		get{ return EncryptedPlayerPrefs.GetInt("ATLAS_FISHREWARD_46"); }
		set{ EncryptedPlayerPrefs.SetInt("ATLAS_FISHREWARD_46", value); }
	}
	public static int ATLAS_FISHREWARD_61
	{
		get{ return EncryptedPlayerPrefs.GetInt("ATLAS_FISHREWARD_61"); }
		set{ EncryptedPlayerPrefs.SetInt("ATLAS_FISHREWARD_61", value); }
	}
	public static int ATLAS_FISHREWARD_62
	{
		get{ return EncryptedPlayerPrefs.GetInt("ATLAS_FISHREWARD_62"); }
		set{ EncryptedPlayerPrefs.SetInt("ATLAS_FISHREWARD_62", value); }
	}
	/// <summary>
	/// The getter and setter must use the same key string, or writes land under one key while reads
	/// come from another.
	/// </summary>
	public static int ATLAS_FISHREWARD_81
	{
		get{ return EncryptedPlayerPrefs.GetInt("ATLAS_FISHREWARD_81"); }
		set{ EncryptedPlayerPrefs.SetInt("ATLAS_FISHREWARD_81", value); }
	}
}
