/*
 * Shows which rock and tree atlas entries have been collected and stores that progress. Each time
 * the object is enabled, it hides the new-item notice. Then, for each index from 1 to 10, it reads
 * the stored state and turns off the matching back image when that state is at least 1. The static
 * Set and Get methods map an index to one of twenty static properties. Each property reads or
 * writes its own EncryptedPlayerPrefs key on every access, so other code can record progress
 * without an instance of this component.
 */
using UnityEngine;

public class UI_AtlasCollectList : MonoBehaviour
{
	public GameObject   g_CollectNewNotice;
	/// <summary>
	/// The arrays have eleven slots so that slot i lines up with index i for 1 to 10, and the loops
	/// never read slot 0. If the inspector gives a longer array, slots past 10 stay shown, because
	/// the getters return 0 for them.
	/// </summary>
	public GameObject[] g_RockBackImage  = new GameObject[11];
	public GameObject[] g_TreeBackImage  = new GameObject[11];
	
	void OnEnable ()
	{
		// The notice is hidden on every enable, before the state checks and whatever they find.
		g_CollectNewNotice.SetActive (false);
		
		InitAtlasCollectList ();
	}
	
	void InitAtlasCollectList()
	{
		// The loop starts at 1 because the stored indices are 1-based. This method only
		// deactivates back images and never turns one back on.
		for (int i=1; i<g_RockBackImage.Length; i++)
		{
			// Any value of 1 or more counts as collected. A 0, including the 0 returned for an
			// index outside 1 to 10, leaves the back image shown.
			if (UI_AtlasCollectList.GetAtlasRockState (i) >= 1)
			{
				g_RockBackImage[i].SetActive (false);
			}
		}
		
		for (int i=1; i<g_TreeBackImage.Length; i++)
		{
			if (UI_AtlasCollectList.GetAtlasTreeState (i) >= 1)
			{
				g_TreeBackImage[i].SetActive (false);
			}
		}
	}
	
	/// <summary>
	/// Writes one rock state through its property; an index outside 1 to 10 matches no case, and
	/// the value is dropped without error. For example, SetAtlasRockState(3, 1) stores 1 under
	/// ATLAS_ROCK_03, and the next enable hides g_RockBackImage[3].
	/// </summary>
	public static void SetAtlasRockState(int _rockIndex, int _value)
	{
		switch (_rockIndex)
		{
			case 1 :	UI_AtlasCollectList.ATLAS_ROCK_01 = _value;	break;
			case 2 :	UI_AtlasCollectList.ATLAS_ROCK_02 = _value;	break;
			case 3 :	UI_AtlasCollectList.ATLAS_ROCK_03 = _value;	break;
			case 4 :	UI_AtlasCollectList.ATLAS_ROCK_04 = _value;	break;
			case 5 :	UI_AtlasCollectList.ATLAS_ROCK_05 = _value;	break;
			case 6 :	UI_AtlasCollectList.ATLAS_ROCK_06 = _value;	break;
			case 7 :	UI_AtlasCollectList.ATLAS_ROCK_07 = _value;	break;
			case 8 :	UI_AtlasCollectList.ATLAS_ROCK_08 = _value;	break;
			case 9 :	UI_AtlasCollectList.ATLAS_ROCK_09 = _value;	break;
			case 10 :	UI_AtlasCollectList.ATLAS_ROCK_10 = _value;	break;
		}
	}
	
	/// <summary>
	/// Reads one rock state by index, the reverse of SetAtlasRockState. Each call goes to
	/// EncryptedPlayerPrefs, so one pass over the rock list makes ten reads.
	/// </summary>
	public static int GetAtlasRockState(int _rockIndex)
	{
		switch (_rockIndex)
		{
			case 1 :	return UI_AtlasCollectList.ATLAS_ROCK_01;
			case 2 :	return UI_AtlasCollectList.ATLAS_ROCK_02;
			case 3 :	return UI_AtlasCollectList.ATLAS_ROCK_03;
			case 4 :	return UI_AtlasCollectList.ATLAS_ROCK_04;
			case 5 :	return UI_AtlasCollectList.ATLAS_ROCK_05;
			case 6 :	return UI_AtlasCollectList.ATLAS_ROCK_06;
			case 7 :	return UI_AtlasCollectList.ATLAS_ROCK_07;
			case 8 :	return UI_AtlasCollectList.ATLAS_ROCK_08;
			case 9 :	return UI_AtlasCollectList.ATLAS_ROCK_09;
			case 10 :	return UI_AtlasCollectList.ATLAS_ROCK_10;
		}
		// Unknown indices fall through to 0, which InitAtlasCollectList treats the same as not
		// collected.
		return 0;
	}
	
	/// <summary>
	/// Each property pairs a getter and a setter on the same key string; the two must stay
	/// identical, or a written value would not be read back.
	/// </summary>
	public static int ATLAS_ROCK_01
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_ROCK_01");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_ROCK_01", value);
        }
    }
	
	public static int ATLAS_ROCK_02
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_ROCK_02");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_ROCK_02", value);
        }
    }
	
	public static int ATLAS_ROCK_03
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_ROCK_03");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_ROCK_03", value);
        }
    }
	
	public static int ATLAS_ROCK_04
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_ROCK_04");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_ROCK_04", value);
        }
    }
	
	public static int ATLAS_ROCK_05
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_ROCK_05");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_ROCK_05", value);
        }
    }
	
	public static int ATLAS_ROCK_06
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_ROCK_06");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_ROCK_06", value);
        }
    }
	
	public static int ATLAS_ROCK_07
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_ROCK_07");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_ROCK_07", value);
        }
    }
	
	public static int ATLAS_ROCK_08
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_ROCK_08");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_ROCK_08", value);
        }
    }
	
	public static int ATLAS_ROCK_09
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_ROCK_09");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_ROCK_09", value);
        }
    }
	
	public static int ATLAS_ROCK_10
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_ROCK_10");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_ROCK_10", value);
        }
    }
	
	
	
	/// <summary>
	/// Uses the same mapping as SetAtlasRockState, but for the tree properties; indices outside 1
	/// to 10 are ignored.
	/// </summary>
	public static void SetAtlasTreeState(int _treeIndex, int _value)
	{
		switch (_treeIndex)
		{
			case 1 :	UI_AtlasCollectList.ATLAS_TREE_01 = _value;	break;
			case 2 :	UI_AtlasCollectList.ATLAS_TREE_02 = _value;	break;
			case 3 :	UI_AtlasCollectList.ATLAS_TREE_03 = _value;	break;
			case 4 :	UI_AtlasCollectList.ATLAS_TREE_04 = _value;	break;
			case 5 :	UI_AtlasCollectList.ATLAS_TREE_05 = _value;	break;
			case 6 :	UI_AtlasCollectList.ATLAS_TREE_06 = _value;	break;
			case 7 :	UI_AtlasCollectList.ATLAS_TREE_07 = _value;	break;
			case 8 :	UI_AtlasCollectList.ATLAS_TREE_08 = _value;	break;
			case 9 :	UI_AtlasCollectList.ATLAS_TREE_09 = _value;	break;
			case 10 :	UI_AtlasCollectList.ATLAS_TREE_10 = _value;	break;
		}
	}
	
	/// <summary>
	/// Returns 0 for indices outside 1 to 10, so the tree loop, like the rock loop, leaves those
	/// back images shown.
	/// </summary>
	public static int GetAtlasTreeState(int _treeIndex)
	{
		switch (_treeIndex)
		{
			case 1 :	return UI_AtlasCollectList.ATLAS_TREE_01;
			case 2 :	return UI_AtlasCollectList.ATLAS_TREE_02;
			case 3 :	return UI_AtlasCollectList.ATLAS_TREE_03;
			case 4 :	return UI_AtlasCollectList.ATLAS_TREE_04;
			case 5 :	return UI_AtlasCollectList.ATLAS_TREE_05;
			case 6 :	return UI_AtlasCollectList.ATLAS_TREE_06;
			case 7 :	return UI_AtlasCollectList.ATLAS_TREE_07;
			case 8 :	return UI_AtlasCollectList.ATLAS_TREE_08;
			case 9 :	return UI_AtlasCollectList.ATLAS_TREE_09;
			case 10 :	return UI_AtlasCollectList.ATLAS_TREE_10;
		}
		return 0;
	}
	
	/// <summary>
	/// Tree keys are separate from rock keys, so rock index 1 and tree index 1 hold independent
	/// values.
	/// </summary>
	public static int ATLAS_TREE_01
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_TREE_01");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_TREE_01", value);
        }
    }
	
	public static int ATLAS_TREE_02
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_TREE_02");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_TREE_02", value);
        }
    }
	
	public static int ATLAS_TREE_03
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_TREE_03");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_TREE_03", value);
        }
    }
	
	public static int ATLAS_TREE_04
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_TREE_04");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_TREE_04", value);
        }
    }
	
	public static int ATLAS_TREE_05
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_TREE_05");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_TREE_05", value);
        }
    }
	
	public static int ATLAS_TREE_06
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_TREE_06");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_TREE_06", value);
        }
    }
	
	public static int ATLAS_TREE_07
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_TREE_07");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_TREE_07", value);
        }
    }
	
	public static int ATLAS_TREE_08
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_TREE_08");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_TREE_08", value);
        }
    }
	
	public static int ATLAS_TREE_09
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_TREE_09");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_TREE_09", value);
        }
    }
	
	public static int ATLAS_TREE_10
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("ATLAS_TREE_10");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("ATLAS_TREE_10", value);
        }
    }
}
