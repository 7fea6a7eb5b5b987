/*
 * Shows which of a fixed set of item ids have been collected and stores that progress. On each
 * enable it hides the new-item notice, then checks twenty-one ids: 151 to 153, 155 to 157, the
 * same pattern in the 160s and 170s, and 181 to 183. For each id with a stored state of at least
 * 1, it hides the matching back image in slots 1 to 21. The static SetAtlasEtcState and
 * GetAtlasEtcState methods route an id to its own property, and each property reads or writes an
 * EncryptedPlayerPrefs key on every access.
 */
using UnityEngine;

public class UI_AtlasEtcItemList : MonoBehaviour
{
	public GameObject   g_EtcNewNotice;
	/// <summary>
	/// Only slots 1 to 21 of the twenty-five are touched below; this class never hides slot 0 or
	/// slots 22 to 24.
	/// </summary>
	public GameObject[] g_EtcBackImage  = new GameObject[25];
	
	void OnEnable ()
	{
		// The notice is hidden on every enable, before the checks run and whatever the stored
		// states are.
		g_EtcNewNotice.SetActive (false);
		
		InitAtlasEtcItemList ();
	}
	
	/// <summary>
	/// Slots are filled in id order with no gaps, while the ids skip 154, 158 to 160, 164 and so
	/// on, so a slot cannot be computed from its id and each pair is written out by hand. A new id
	/// needs a new check here, a new case in both switch statements and a new property.
	/// </summary>
	void InitAtlasEtcItemList()
	{
		
		// Slot 1 pairs with id 151. As with every check here, a state of 0, or the 0 returned for
		// an unlisted id, leaves the back image shown.
		if (UI_AtlasEtcItemList.GetAtlasEtcState (151) >= 1)
			g_EtcBackImage[1].SetActive (false);
		
		if (UI_AtlasEtcItemList.GetAtlasEtcState (152) >= 1)
			g_EtcBackImage[2].SetActive (false);
		
		if (UI_AtlasEtcItemList.GetAtlasEtcState (153) >= 1)
			g_EtcBackImage[3].SetActive (false);
		
		// Id 154 is not listed, so id 155 takes slot 4 rather than slot 5.
		if (UI_AtlasEtcItemList.GetAtlasEtcState (155) >= 1)
			g_EtcBackImage[4].SetActive (false);
		
		if (UI_AtlasEtcItemList.GetAtlasEtcState (156) >= 1)
			g_EtcBackImage[5].SetActive (false);
		
		if (UI_AtlasEtcItemList.GetAtlasEtcState (157) >= 1)
			g_EtcBackImage[6].SetActive (false);
		
		
		// The 160s start at slot 7. With six ids per tens group, group n begins at slot 6n+1 for n
		// from 0 to 3; 171 at slot 13 and 181 at slot 19 fit this.
		if (UI_AtlasEtcItemList.GetAtlasEtcState (161) >= 1)
			g_EtcBackImage[7].SetActive (false);
		
		if (UI_AtlasEtcItemList.GetAtlasEtcState (162) >= 1)
			g_EtcBackImage[8].SetActive (false);
		
		if (UI_AtlasEtcItemList.GetAtlasEtcState (163) >= 1)
			g_EtcBackImage[9].SetActive (false);
		
		if (UI_AtlasEtcItemList.GetAtlasEtcState (165) >= 1)
			g_EtcBackImage[10].SetActive (false);
		
		if (UI_AtlasEtcItemList.GetAtlasEtcState (166) >= 1)
			g_EtcBackImage[11].SetActive (false);
		
		if (UI_AtlasEtcItemList.GetAtlasEtcState (167) >= 1)
			g_EtcBackImage[12].SetActive (false);
		
		
		if (UI_AtlasEtcItemList.GetAtlasEtcState (171) >= 1)
			g_EtcBackImage[13].SetActive (false);
		
		if (UI_AtlasEtcItemList.GetAtlasEtcState (172) >= 1)
			g_EtcBackImage[14].SetActive (false);
		
		if (UI_AtlasEtcItemList.GetAtlasEtcState (173) >= 1)
			g_EtcBackImage[15].SetActive (false);
		
		if (UI_AtlasEtcItemList.GetAtlasEtcState (175) >= 1)
			g_EtcBackImage[16].SetActive (false);
		
		if (UI_AtlasEtcItemList.GetAtlasEtcState (176) >= 1)
			g_EtcBackImage[17].SetActive (false);
		
		if (UI_AtlasEtcItemList.GetAtlasEtcState (177) >= 1)
			g_EtcBackImage[18].SetActive (false);
		
		
		// The 180s group has only three ids, which fill slots 19 to 21, the last slots this method
		// uses.
		if (UI_AtlasEtcItemList.GetAtlasEtcState (181) >= 1)
			g_EtcBackImage[19].SetActive (false);
		
		if (UI_AtlasEtcItemList.GetAtlasEtcState (182) >= 1)
			g_EtcBackImage[20].SetActive (false);
		
		if (UI_AtlasEtcItemList.GetAtlasEtcState (183) >= 1)
			g_EtcBackImage[21].SetActive (false);
	}
	
	/// <summary>
	/// Writes one item state by id; an id with no case, such as 154 or 190, is dropped silently.
	/// For example, SetAtlasEtcState(165, 1) stores 1 under ATLAS_ETC_165, and the next enable
	/// hides g_EtcBackImage[10].
	/// </summary>
	public static void SetAtlasEtcState(int _itemIndex, int _value)
	{
		switch (_itemIndex)
		{
			case 151 : UI_AtlasEtcItemList.ATLAS_ETC_151 = _value;	break;
			case 152 : UI_AtlasEtcItemList.ATLAS_ETC_152 = _value;	break;
			case 153 : UI_AtlasEtcItemList.ATLAS_ETC_153 = _value;	break;
			case 155 : UI_AtlasEtcItemList.ATLAS_ETC_155 = _value;	break;
			case 156 : UI_AtlasEtcItemList.ATLAS_ETC_156 = _value;	break;
			case 157 : UI_AtlasEtcItemList.ATLAS_ETC_157 = _value;	break;
			
			case 161 : UI_AtlasEtcItemList.ATLAS_ETC_161 = _value;	break;
			case 162 : UI_AtlasEtcItemList.ATLAS_ETC_162 = _value;	break;
			case 163 : UI_AtlasEtcItemList.ATLAS_ETC_163 = _value;	break;
			case 165 : UI_AtlasEtcItemList.ATLAS_ETC_165 = _value;	break;
			case 166 : UI_AtlasEtcItemList.ATLAS_ETC_166 = _value;	break;
			case 167 : UI_AtlasEtcItemList.ATLAS_ETC_167 = _value;	break;
			
			case 171 : UI_AtlasEtcItemList.ATLAS_ETC_171 = _value;	break;
			case 172 : UI_AtlasEtcItemList.ATLAS_ETC_172 = _value;	break;
			case 173 : UI_AtlasEtcItemList.ATLAS_ETC_173 = _value;	break;
			case 175 : UI_AtlasEtcItemList.ATLAS_ETC_175 = _value;	break;
			case 176 : UI_AtlasEtcItemList.ATLAS_ETC_176 = _value;	break;
			case 177 : UI_AtlasEtcItemList.ATLAS_ETC_177 = _value;	break;
			
			case 181 : UI_AtlasEtcItemList.ATLAS_ETC_181 = _value;	break;
			case 182 : UI_AtlasEtcItemList.ATLAS_ETC_182 = _value;	break;
			case 183 : UI_AtlasEtcItemList.ATLAS_ETC_183 = _value;	break;
		}
	}
	
	/// <summary>
	/// Reads one item state by id, the reverse of SetAtlasEtcState. The enable pass makes
	/// twenty-one such reads, each going through EncryptedPlayerPrefs.
	/// </summary>
	public static int GetAtlasEtcState(int _itemIndex)
	{
		switch (_itemIndex)
		{
			case 151 : return UI_AtlasEtcItemList.ATLAS_ETC_151;
			case 152 : return UI_AtlasEtcItemList.ATLAS_ETC_152;
			case 153 : return UI_AtlasEtcItemList.ATLAS_ETC_153;
			case 155 : return UI_AtlasEtcItemList.ATLAS_ETC_155;
			case 156 : return UI_AtlasEtcItemList.ATLAS_ETC_156;
			case 157 : return UI_AtlasEtcItemList.ATLAS_ETC_157;
			
			case 161 : return UI_AtlasEtcItemList.ATLAS_ETC_161;
			case 162 : return UI_AtlasEtcItemList.ATLAS_ETC_162;
			case 163 : return UI_AtlasEtcItemList.ATLAS_ETC_163;
			case 165 : return UI_AtlasEtcItemList.ATLAS_ETC_165;
			case 166 : return UI_AtlasEtcItemList.ATLAS_ETC_166;
			case 167 : return UI_AtlasEtcItemList.ATLAS_ETC_167;
			
			case 171 : return UI_AtlasEtcItemList.ATLAS_ETC_171;
			case 172 : return UI_AtlasEtcItemList.ATLAS_ETC_172;
			case 173 : return UI_AtlasEtcItemList.ATLAS_ETC_173;
			case 175 : return UI_AtlasEtcItemList.ATLAS_ETC_175;
			case 176 : return UI_AtlasEtcItemList.ATLAS_ETC_176;
			case 177 : return UI_AtlasEtcItemList.ATLAS_ETC_177;
			
			case 181 : return UI_AtlasEtcItemList.ATLAS_ETC_181;
			case 182 : return UI_AtlasEtcItemList.ATLAS_ETC_182;
			case 183 : return UI_AtlasEtcItemList.ATLAS_ETC_183;
		}
		// Any id without a case returns 0, so reading an unknown id looks the same as reading an
		// uncollected one.
		return 0;
	}
	
	
	/// <summary>
	/// Each property uses one key string in both its getter and its setter. The two must match, or
	/// a written value would not be read back, and the key text is what ties the id to its stored
	/// data.
	/// </summary>
	public static int ATLAS_ETC_151
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_ETC_151");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_ETC_151", value);
        }
    }
	
	public static int ATLAS_ETC_152
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_ETC_152");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_ETC_152", value);
        }
    }
	
	public static int ATLAS_ETC_153
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_ETC_153");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_ETC_153", value);
        }
    }
	
	/// <summary>
	/// No property exists for id 154, matching its absence from both switch statements.
	/// </summary>
	public static int ATLAS_ETC_155
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_ETC_155");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_ETC_155", value);
        }
    }
	
	public static int ATLAS_ETC_156
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_ETC_156");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_ETC_156", value);
        }
    }
	
	public static int ATLAS_ETC_157
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_ETC_157");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_ETC_157", value);
        }
    }
	
	
	/// <summary>
	/// The 160s keys follow the same pattern; adding an id to any group means adding a property
	/// like these.
	/// </summary>
	public static int ATLAS_ETC_161
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_ETC_161");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_ETC_161", value);
        }
    }
	
	public static int ATLAS_ETC_162
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_ETC_162");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_ETC_162", value);
        }
    }
	
	public static int ATLAS_ETC_163
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_ETC_163");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_ETC_163", value);
        }
    }
	
	public static int ATLAS_ETC_165
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_ETC_165");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_ETC_165", value);
        }
    }
	
	public static int ATLAS_ETC_166
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_ETC_166");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_ETC_166", value);
        }
    }
	
	public static int ATLAS_ETC_167
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_ETC_167");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_ETC_167", value);
        }
    }
	
	
	public static int ATLAS_ETC_171
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_ETC_171");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_ETC_171", value);
        }
    }
	
	public static int ATLAS_ETC_172
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_ETC_172");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_ETC_172", value);
        }
    }
	
	public static int ATLAS_ETC_173
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_ETC_173");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_ETC_173", value);
        }
    }
	
	public static int ATLAS_ETC_175
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_ETC_175");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_ETC_175", value);
        }
    }
	
	public static int ATLAS_ETC_176
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_ETC_176");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_ETC_176", value);
        }
    }
	
	public static int ATLAS_ETC_177
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_ETC_177");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_ETC_177", value);
        }
    }
	
	
	/// <summary>
	/// The last group has three properties, matching the three cases for 181 to 183 in each switch.
	/// </summary>
	public static int ATLAS_ETC_181
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_ETC_181");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_ETC_181", value);
        }
    }
	
	public static int ATLAS_ETC_182
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_ETC_182");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_ETC_182", value);
        }
    }
	
	public static int ATLAS_ETC_183
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_ETC_183");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_ETC_183", value);
        }
    }
}
