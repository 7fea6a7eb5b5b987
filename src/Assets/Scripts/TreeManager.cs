/*
 * Places trees in the scene when it starts and stores a count per tree kind through
 * EncryptedPlayerPrefs. InitTree visits the first TreeCount slots and picks a kind for each. For
 * that slot it takes the pre-placed TreeInfo at the same index in the kind's array, moves it onto
 * the matching respawn point, activates it and calls TreeMake. The static SetTreeCount and
 * GetTreeCount map a kind number from 1 to 10 onto one of ten stored counters. The name and sprite
 * tables are indexed by that same kind number.
 */
using UnityEngine;

public class TreeManager : MonoBehaviour {

	public int TreeCount;
	public int MinKindValue;
	public int MaxKindValue;

	/// <summary>
	/// Slot i reads index i here and in the chosen kind's array, so TreeCount must not exceed the
	/// lengths of these arrays, or indexing throws.
	/// </summary>
	public Transform[] t_TreeRespone = new Transform[10];
	public TreeInfo[] g_Tree01 = new TreeInfo[10];
	public TreeInfo[] g_Tree02 = new TreeInfo[10];
	public TreeInfo[] g_Tree03 = new TreeInfo[10];
	public TreeInfo[] g_Tree04 = new TreeInfo[10];
	public TreeInfo[] g_Tree05 = new TreeInfo[10];
	public TreeInfo[] g_Tree06 = new TreeInfo[10];
	public TreeInfo[] g_Tree07 = new TreeInfo[10];
	public TreeInfo[] g_Tree08 = new TreeInfo[10];
	public TreeInfo[] g_Tree09 = new TreeInfo[10];
	public TreeInfo[] g_Tree10 = new TreeInfo[10];

	//object array
	public static string[] GetTreeName = { "", "감나무", "잣나무", "소나무", "은행나무", "느티나무", "오동나무", "편백나무", "선인장나무", "야자수나무", "황금사과나무", "", "", "", "", "", "", "", "", "" };
	/// <summary>
	/// Indexed by kind number and kept aligned with GetTreeName: kinds 1 to 10 have entries, while
	/// index 0 and 11 to 19 are empty strings.
	/// </summary>
	public static string[] GetTreeSpriteName = { "", "thumb_tree_01", "thumb_tree_02", "thumb_tree_03", "thumb_tree_04", "thumb_tree_05", "thumb_tree_06", "thumb_tree_07", "thumb_tree_08", "thumb_tree_09", "thumb_tree_10", "", "", "", "", "", "", "", "", "" };
	
	/// <summary>
	/// Unity calls Start once, before the object's first frame update, so trees are placed only
	/// once per enabled instance.
	/// </summary>
	void Start () {
		InitTree();
	}

	void InitTree(){
		// Integer division sets the split: with TreeCount 5, TreeCount/2 is 2, so slots 0 and 1
		// use MinKindValue and slots 2 to 4 draw a random kind. The integer Random.Range excludes
		// its upper bound, hence MaxKindValue+1.
		int RandValue = MinKindValue;
		for(int i =0; i< TreeCount; i++){
			if(i >= (TreeCount/2)){
				RandValue = Random.Range(MinKindValue, MaxKindValue+1);
			}
			// A kind outside 1 to 10 matches no case, so that slot is left without a tree.
			switch(RandValue){
			case 1:
				// Position is copied before activation and TreeMake, so the tree is already at its
				// respawn point when it appears and builds itself.
				g_Tree01[i].transform.localPosition = t_TreeRespone[i].localPosition;
				g_Tree01[i].gameObject.SetActive(true);
				g_Tree01[i].TreeMake();
				break;
			case 2:
				g_Tree02[i].transform.localPosition = t_TreeRespone[i].localPosition;
				g_Tree02[i].gameObject.SetActive(true);
				g_Tree02[i].TreeMake();
				break;
			case 3:
				g_Tree03[i].transform.localPosition = t_TreeRespone[i].localPosition;
				g_Tree03[i].gameObject.SetActive(true);
				g_Tree03[i].TreeMake();
				break;
			case 4:
				g_Tree04[i].transform.localPosition = t_TreeRespone[i].localPosition;
				g_Tree04[i].gameObject.SetActive(true);
				g_Tree04[i].TreeMake();
				break;
			case 5:
				g_Tree05[i].transform.localPosition = t_TreeRespone[i].localPosition;
				g_Tree05[i].gameObject.SetActive(true);
				g_Tree05[i].TreeMake();
				break;
			case 6:
				g_Tree06[i].transform.localPosition = t_TreeRespone[i].localPosition;
				g_Tree06[i].gameObject.SetActive(true);
				g_Tree06[i].TreeMake();
				break;
			case 7:
				g_Tree07[i].transform.localPosition = t_TreeRespone[i].localPosition;
				g_Tree07[i].gameObject.SetActive(true);
				g_Tree07[i].TreeMake();
				break;
			case 8:
				g_Tree08[i].transform.localPosition = t_TreeRespone[i].localPosition;
				g_Tree08[i].gameObject.SetActive(true);
				g_Tree08[i].TreeMake();
				break;
			case 9:
				g_Tree09[i].transform.localPosition = t_TreeRespone[i].localPosition;
				g_Tree09[i].gameObject.SetActive(true);
				g_Tree09[i].TreeMake();
				break;
			case 10:
				g_Tree10[i].transform.localPosition = t_TreeRespone[i].localPosition;
				g_Tree10[i].gameObject.SetActive(true);
				g_Tree10[i].TreeMake();
				break;
			}
		}
	}

	/// <summary>
	/// Writes the counter for kind _treeIndex; any index outside 1 to 10 is ignored without error.
	/// </summary>
	public static void SetTreeCount(int _treeIndex, int _value){
		switch(_treeIndex){
		case 1 :
			TREE_COUNT_01 = _value;
			break;
		case 2 :
			TREE_COUNT_02 = _value;
			break;
		case 3 :
			TREE_COUNT_03 = _value;
			break;
		case 4 :
			TREE_COUNT_04 = _value;
			break;
		case 5 :
			TREE_COUNT_05 = _value;
			break;
		case 6 :
			TREE_COUNT_06 = _value;
			break;
		case 7 :
			TREE_COUNT_07 = _value;
			break;
		case 8 :
			TREE_COUNT_08 = _value;
			break;
		case 9 :
			TREE_COUNT_09 = _value;
			break;
		case 10 :
			TREE_COUNT_10 = _value;
			break;
		}

	}

	/// <summary>
	/// Reads the counter for kind _treeIndex, returning 0 for any index outside 1 to 10.
	/// </summary>
	public static int GetTreeCount(int _treeIndex){
		switch(_treeIndex){
		case 1 :
			return TREE_COUNT_01;
		case 2 :
			return TREE_COUNT_02;
		case 3 :
			return TREE_COUNT_03;
		case 4 :
			return TREE_COUNT_04;
		case 5 :
			return TREE_COUNT_05;
		case 6 :
			return TREE_COUNT_06;
		case 7 :
			return TREE_COUNT_07;
		case 8 :
			return TREE_COUNT_08;
		case 9 :
			return TREE_COUNT_09;
		case 10 :
			return TREE_COUNT_10;
		}
		return 0;
	}

	/// <summary>
	/// Each counter property has no field of its own; every get and set goes directly to
	/// EncryptedPlayerPrefs under a key equal to the property name.
	/// </summary>
	public static int TREE_COUNT_01{
		get { return EncryptedPlayerPrefs.GetInt("TREE_COUNT_01");}
		set { EncryptedPlayerPrefs.SetInt("TREE_COUNT_01",value);}
	}

	public static int TREE_COUNT_02{
		get { return EncryptedPlayerPrefs.GetInt("TREE_COUNT_02");}
		set { EncryptedPlayerPrefs.SetInt("TREE_COUNT_02",value);}
	}
	
	public static int TREE_COUNT_03{
		get { return EncryptedPlayerPrefs.GetInt("TREE_COUNT_03");}
		set { EncryptedPlayerPrefs.SetInt("TREE_COUNT_03",value);}
	}
	
	public static int TREE_COUNT_04{
		get { return EncryptedPlayerPrefs.GetInt("TREE_COUNT_04");}
		set { EncryptedPlayerPrefs.SetInt("TREE_COUNT_04",value);}
	}
	
	public static int TREE_COUNT_05{
		get { return EncryptedPlayerPrefs.GetInt("TREE_COUNT_05");}
		set { EncryptedPlayerPrefs.SetInt("TREE_COUNT_05",value);}
	}
	
	public static int TREE_COUNT_06{
		get { return EncryptedPlayerPrefs.GetInt("TREE_COUNT_06");}
		set { EncryptedPlayerPrefs.SetInt("TREE_COUNT_06",value);}
	}
	
	public static int TREE_COUNT_07{
		get { return EncryptedPlayerPrefs.GetInt("TREE_COUNT_07");}
		set { EncryptedPlayerPrefs.SetInt("TREE_COUNT_07",value);}
	}

	public static int TREE_COUNT_08{
		get { return EncryptedPlayerPrefs.GetInt("TREE_COUNT_08");}
		set { EncryptedPlayerPrefs.SetInt("TREE_COUNT_08",value);}
	}
	
	public static int TREE_COUNT_09{
		get { return EncryptedPlayerPrefs.GetInt("TREE_COUNT_09");}
		set { EncryptedPlayerPrefs.SetInt("TREE_COUNT_09",value);}
	}
	
	/// <summary>
	/// Kind 10's counter, reached through case 10 of SetTreeCount and GetTreeCount.
	/// </summary>
	public static int TREE_COUNT_10{
		get { return EncryptedPlayerPrefs.GetInt("TREE_COUNT_10");}
		set { EncryptedPlayerPrefs.SetInt("TREE_COUNT_10",value);}
	}
}
