/*
 * Spawns rocks when the scene starts and stores a count for each rock kind in encrypted player
 * prefs. On Start, InitRock goes through the spawn slots and picks a kind for each one. It moves
 * that kind's pooled rock to the slot, activates it and calls RockMake. The static SetRockCount
 * and GetRockCount map a kind index from 1 to 10 onto ten properties, each with its own storage
 * key, so the counts do not depend on any instance.
 */
using UnityEngine;

public class RockManager : MonoBehaviour {

	/// <summary>
	/// Number of slots that InitRock fills. Slot i indexes t_RockRespone and every g_Rock array, so
	/// it must not exceed their length.
	/// </summary>
	public int RockCount;
	/// <summary>
	/// Inclusive range of kind indexes InitRock may pick. Only 1 to 10 match a switch case.
	/// </summary>
	public int MinKindValue;
	public int MaxKindValue;

	/// <summary>
	/// Spawn points. The localPosition of slot i is copied onto whichever rock fills slot i.
	/// </summary>
	public Transform[] t_RockRespone = new Transform[10];
	/// <summary>
	/// One pool per rock kind, numbered to match the kind index. Element i is the rock used for
	/// slot i.
	/// </summary>
	public RockInfo[] g_Rock01 = new RockInfo[10];
	public RockInfo[] g_Rock02 = new RockInfo[10];
	public RockInfo[] g_Rock03 = new RockInfo[10];
	public RockInfo[] g_Rock04 = new RockInfo[10];
	public RockInfo[] g_Rock05 = new RockInfo[10];
	public RockInfo[] g_Rock06 = new RockInfo[10];
	public RockInfo[] g_Rock07 = new RockInfo[10];
	public RockInfo[] g_Rock08 = new RockInfo[10];
	public RockInfo[] g_Rock09 = new RockInfo[10];
	public RockInfo[] g_Rock10 = new RockInfo[10];

	//object array
	public static string[] GetRockName = { "", "돌", "석탄", "구리", "니켈", "철", "은", "금", "미스릴", "오닉스", "자수정", "", "", "", "", "", "", "", "", "" };
	/// <summary>
	/// Thumbnail sprite names indexed by kind, like the name table above. Entries 1 to 10 are
	/// filled, while index 0 and 11 to 19 are empty.
	/// </summary>
	public static string[] GetRockSpriteName = { "", "thumb_rock_01", "thumb_rock_02", "thumb_rock_03", "thumb_rock_04", "thumb_rock_05", "thumb_rock_06", "thumb_rock_07", "thumb_rock_08", "thumb_rock_09", "thumb_rock_10", "", "", "", "", "", "", "", "", "" };
	
	void Start () {
		InitRock ();
	}

	/// <summary>
	/// The first RockCount/2 slots (integer division) get MinKindValue. Later slots use
	/// Random.Range on ints, whose upper bound is exclusive, so the +1 lets MaxKindValue be chosen.
	/// With RockCount 5, slots 0 and 1 get MinKindValue and slots 2 to 4 are random. A kind outside
	/// 1 to 10 matches no case and leaves that slot empty.
	/// </summary>
	void InitRock(){
		int RandValue = MinKindValue;
		for(int i =0; i< RockCount; i++){
			if(i >= (RockCount/2)){
				RandValue = Random.Range(MinKindValue, MaxKindValue+1);
			}
			switch(RandValue){
			case 1:
				// Every case moves the rock first, then activates it and calls RockMake.
				g_Rock01[i].transform.localPosition = t_RockRespone[i].localPosition;
				g_Rock01[i].gameObject.SetActive(true);
				g_Rock01[i].RockMake();
				break;
			case 2:
				g_Rock02[i].transform.localPosition = t_RockRespone[i].localPosition;
				g_Rock02[i].gameObject.SetActive(true);
				g_Rock02[i].RockMake();
				break;
			case 3:
				g_Rock03[i].transform.localPosition = t_RockRespone[i].localPosition;
				g_Rock03[i].gameObject.SetActive(true);
				g_Rock03[i].RockMake();
				break;
			case 4:
				g_Rock04[i].transform.localPosition = t_RockRespone[i].localPosition;
				g_Rock04[i].gameObject.SetActive(true);
				g_Rock04[i].RockMake();
				break;
			case 5:
				g_Rock05[i].transform.localPosition = t_RockRespone[i].localPosition;
				g_Rock05[i].gameObject.SetActive(true);
				g_Rock05[i].RockMake();
				break;
			case 6:
				g_Rock06[i].transform.localPosition = t_RockRespone[i].localPosition;
				g_Rock06[i].gameObject.SetActive(true);
				g_Rock06[i].RockMake();
				break;
			case 7:
				g_Rock07[i].transform.localPosition = t_RockRespone[i].localPosition;
				g_Rock07[i].gameObject.SetActive(true);
				g_Rock07[i].RockMake();
				break;
			case 8:
				g_Rock08[i].transform.localPosition = t_RockRespone[i].localPosition;
				g_Rock08[i].gameObject.SetActive(true);
				g_Rock08[i].RockMake();
				break;
			case 9:
				g_Rock09[i].transform.localPosition = t_RockRespone[i].localPosition;
				g_Rock09[i].gameObject.SetActive(true);
				g_Rock09[i].RockMake();
				break;
			case 10:
				g_Rock10[i].transform.localPosition = t_RockRespone[i].localPosition;
				g_Rock10[i].gameObject.SetActive(true);
				g_Rock10[i].RockMake();
				break;
			}
		}
	}

	/// <summary>
	/// Indexes outside 1 to 10 match no case, so nothing is written.
	/// </summary>
	public static void SetRockCount(int _rockIndex, int _value){
		switch(_rockIndex){
		case 1 :
			ROCK_COUNT_01 = _value;
			break;
		case 2 :
			ROCK_COUNT_02 = _value;
			break;
		case 3 :
			ROCK_COUNT_03 = _value;
			break;
		case 4 :
			ROCK_COUNT_04 = _value;
			break;
		case 5 :
			ROCK_COUNT_05 = _value;
			break;
		case 6 :
			ROCK_COUNT_06 = _value;
			break;
		case 7 :
			ROCK_COUNT_07 = _value;
			break;
		case 8 :
			ROCK_COUNT_08 = _value;
			break;
		case 9 :
			ROCK_COUNT_09 = _value;
			break;
		case 10 :
			ROCK_COUNT_10 = _value;
			break;
		}
	}

	/// <summary>
	/// Any index outside 1 to 10 returns 0 without reading storage.
	/// </summary>
	public static int GetRockCount(int _rockIndex){
		switch(_rockIndex){
		case 1 :
			return ROCK_COUNT_01;
		case 2 :
			return ROCK_COUNT_02;
		case 3 :
			return ROCK_COUNT_03;
		case 4 :
			return ROCK_COUNT_04;
		case 5 :
			return ROCK_COUNT_05;
		case 6 :
			return ROCK_COUNT_06;
		case 7 :
			return ROCK_COUNT_07;
		case 8 :
			return ROCK_COUNT_08;
		case 9 :
			return ROCK_COUNT_09;
		case 10 :
			return ROCK_COUNT_10;
		}
		return 0;
	}

	/// <summary>
	/// Every get or set goes to encrypted player prefs, using the property's own name as the key.
	/// No copy is kept in memory.
	/// </summary>
	public static int ROCK_COUNT_01{
		get { return EncryptedPlayerPrefs.GetInt("ROCK_COUNT_01");}
		set { EncryptedPlayerPrefs.SetInt("ROCK_COUNT_01",value);}
	}

	public static int ROCK_COUNT_02{
		get { return EncryptedPlayerPrefs.GetInt("ROCK_COUNT_02");}
		set { EncryptedPlayerPrefs.SetInt("ROCK_COUNT_02",value);}
	}

	public static int ROCK_COUNT_03{
		get { return EncryptedPlayerPrefs.GetInt("ROCK_COUNT_03");}
		set { EncryptedPlayerPrefs.SetInt("ROCK_COUNT_03",value);}
	}

	public static int ROCK_COUNT_04{
		get { return EncryptedPlayerPrefs.GetInt("ROCK_COUNT_04");}
		set { EncryptedPlayerPrefs.SetInt("ROCK_COUNT_04",value);}
	}

	public static int ROCK_COUNT_05{
		get { return EncryptedPlayerPrefs.GetInt("ROCK_COUNT_05");}
		set { EncryptedPlayerPrefs.SetInt("ROCK_COUNT_05",value);}
	}

	public static int ROCK_COUNT_06{
		get { return EncryptedPlayerPrefs.GetInt("ROCK_COUNT_06");}
		set { EncryptedPlayerPrefs.SetInt("ROCK_COUNT_06",value);}
	}

	public static int ROCK_COUNT_07{
		get { return EncryptedPlayerPrefs.GetInt("ROCK_COUNT_07");}
		set { EncryptedPlayerPrefs.SetInt("ROCK_COUNT_07",value);}
	}

	public static int ROCK_COUNT_08{
		get { return EncryptedPlayerPrefs.GetInt("ROCK_COUNT_08");}
		set { EncryptedPlayerPrefs.SetInt("ROCK_COUNT_08",value);}
	}

	public static int ROCK_COUNT_09{
		get { return EncryptedPlayerPrefs.GetInt("ROCK_COUNT_09");}
		set { EncryptedPlayerPrefs.SetInt("ROCK_COUNT_09",value);}
	}

	public static int ROCK_COUNT_10{
		get { return EncryptedPlayerPrefs.GetInt("ROCK_COUNT_10");}
		set { EncryptedPlayerPrefs.SetInt("ROCK_COUNT_10",value);}
	}
}
