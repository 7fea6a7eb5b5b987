/*
 * Keeps two saved integers for each fish species, a count and a length. Each is a static property
 * that reads and writes EncryptedPlayerPrefs under a key spelled exactly like the property name.
 * Species use a sparse index: 1–4, 21–27, 41–46, 61–62 and 81. SetFishCount, GetFishCount,
 * SetFishLength and GetFishLength map that index onto the matching property through a switch, so
 * callers can pass a number instead of naming a property. GetFishName uses the same index to look
 * up a display name in a flat array whose unused slots hold empty strings.
 */
using UnityEngine;


public class FishManager : MonoBehaviour {
	
	/// <summary>
	/// Nothing is cached in the class, so every get is a fresh lookup and every set writes straight
	/// through. The key is a literal string, so renaming the property keeps the stored key, while
	/// editing the string cuts off data saved under the old key.
	/// </summary>
	public static int FISH_COUNT_01 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_COUNT_01");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_COUNT_01", value);
		}
	}
	
	
	public static int FISH_COUNT_02 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_COUNT_02");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_COUNT_02", value);
		}
	}
	
	
	public static int FISH_COUNT_03 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_COUNT_03");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_COUNT_03", value);
		}
	}
	
	
	public static int FISH_COUNT_04 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_COUNT_04");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_COUNT_04", value);
		}
	}
	
	
	/// <summary>
	/// Counts for 21–27 form a second range apart from 1–4. Indices 5 through 20 have no property,
	/// so values for them cannot be stored.
	/// </summary>
	public static int FISH_COUNT_21 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_COUNT_21");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_COUNT_21", value);
		}
	}
	
	
	public static int FISH_COUNT_22 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_COUNT_22");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_COUNT_22", value);
		}
	}
	
	
	public static int FISH_COUNT_23 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_COUNT_23");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_COUNT_23", value);
		}
	}
	
	
	public static int FISH_COUNT_24 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_COUNT_24");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_COUNT_24", value);
		}
	}
	
	
	public static int FISH_COUNT_25 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_COUNT_25");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_COUNT_25", value);
		}
	}
	
	
	public static int FISH_COUNT_26 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_COUNT_26");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_COUNT_26", value);
		}
	}


	public static int FISH_COUNT_27 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_COUNT_27");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_COUNT_27", value);
		}
	}
	
	
	/// <summary>
	/// Adding a species in this range needs a new count property, a new length property, a case in
	/// each of the four switches and a name in the matching array slot. Otherwise its lookups write
	/// nothing or return 0.
	/// </summary>
	public static int FISH_COUNT_41 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_COUNT_41");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_COUNT_41", value);
		}
	}
	
	
	public static int FISH_COUNT_42 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_COUNT_42");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_COUNT_42", value);
		}
	}
	
	
	public static int FISH_COUNT_43 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_COUNT_43");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_COUNT_43", value);
		}
	}
	
	
	public static int FISH_COUNT_44 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_COUNT_44");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_COUNT_44", value);
		}
	}
	
	
	public static int FISH_COUNT_45 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_COUNT_45");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_COUNT_45", value);
		}
	}
	
	
	public static int FISH_COUNT_46 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_COUNT_46");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_COUNT_46", value);
		}
	}
	
	
	public static int FISH_COUNT_61 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_COUNT_61");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_COUNT_61", value);
		}
	}
	
	
	public static int FISH_COUNT_62 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_COUNT_62");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_COUNT_62", value);
		}
	}
	
	
	/// <summary>
	/// 81 is the highest index with storage. The later slots of GetFishName have no property behind
	/// them in this class.
	/// </summary>
	public static int FISH_COUNT_81 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_COUNT_81");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_COUNT_81", value);
		}
	}
	
	/// <summary>
	/// Lengths use the same indices as counts but are stored under separate FISH_LENGTH_ keys. A
	/// species' count and length are read and written independently, and nothing here checks that a
	/// length is non-negative.
	/// </summary>
	public static int FISH_LENGTH_01 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_01");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_LENGTH_01", value);
		}
	}
	
	
	public static int FISH_LENGTH_02 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_02");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_LENGTH_02", value);
		}
	}
	
	
	public static int FISH_LENGTH_03 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_03");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_LENGTH_03", value);
		}
	}
	
	
	public static int FISH_LENGTH_04 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_04");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_LENGTH_04", value);
		}
	}
	
	
	public static int FISH_LENGTH_21 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_21");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_LENGTH_21", value);
		}
	}
	
	
	public static int FISH_LENGTH_22 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_22");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_LENGTH_22", value);
		}
	}
	
	
	public static int FISH_LENGTH_23 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_23");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_LENGTH_23", value);
		}
	}
	
	
	public static int FISH_LENGTH_24 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_24");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_LENGTH_24", value);
		}
	}
	
	
	public static int FISH_LENGTH_25 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_25");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_LENGTH_25", value);
		}
	}
	
	
	public static int FISH_LENGTH_26 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_26");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_LENGTH_26", value);
		}
	}


	public static int FISH_LENGTH_27 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_27");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_LENGTH_27", value);
		}
	}
	
	
	public static int FISH_LENGTH_41 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_41");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_LENGTH_41", value);
		}
	}
	
	
	public static int FISH_LENGTH_42 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_42");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_LENGTH_42", value);
		}
	}
	
	
	public static int FISH_LENGTH_43 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_43");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_LENGTH_43", value);
		}
	}
	
	
	public static int FISH_LENGTH_44 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_44");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_LENGTH_44", value);
		}
	}
	
	
	public static int FISH_LENGTH_45 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_45");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_LENGTH_45", value);
		}
	}
	
	
	public static int FISH_LENGTH_46 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_46");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_LENGTH_46", value);
		}
	}
	
	
	public static int FISH_LENGTH_61 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_61");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_LENGTH_61", value);
		}
	}
	
	
	public static int FISH_LENGTH_62 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_62");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_LENGTH_62", value);
		}
	}
	
	
	public static int FISH_LENGTH_81 {
		get {
			return EncryptedPlayerPrefs.GetInt("FISH_LENGTH_81");
		}
		
		set {
			EncryptedPlayerPrefs.SetInt("FISH_LENGTH_81", value);
		}
	}


	/// <summary>
	/// Writes _value into the count property whose suffix matches _fishIndex; for example,
	/// SetFishCount(23, 5) stores 5 under FISH_COUNT_23. The value is stored as given, with no
	/// clamping, and replaces the old count rather than adding to it, so a caller that wants to
	/// increment must read with GetFishCount first.
	/// </summary>
	public static void SetFishCount(int _fishIndex, int _value)
	{
		// There is no default case, so an index outside the listed set, such as 0, 5 or 30, is
		// ignored and nothing is written.
		switch(_fishIndex)
		{
		case 1:
			FISH_COUNT_01 = _value;
			break;
		case 2:
			FISH_COUNT_02 = _value;
			break;
		case 3:
			FISH_COUNT_03 = _value;
			break;
		case 4:
			FISH_COUNT_04 = _value;
			break;
			
		case 21:
			FISH_COUNT_21 = _value;
			break;
		case 22:
			FISH_COUNT_22 = _value;
			break;
		case 23:
			FISH_COUNT_23 = _value;
			break;
		case 24:
			FISH_COUNT_24 = _value;
			break;
		case 25:
			FISH_COUNT_25 = _value;
			break;
		case 26:
			FISH_COUNT_26 = _value;
			break;
		case 27:
			FISH_COUNT_27 = _value;
			break;
			
		case 41:
			FISH_COUNT_41 = _value;
			break;
		case 42:
			FISH_COUNT_42 = _value;
			break;
		case 43:
			FISH_COUNT_43 = _value;
			break;
		case 44:
			FISH_COUNT_44 = _value;
			break;
		case 45:
			FISH_COUNT_45 = _value;
			break;
		case 46:
			FISH_COUNT_46 = _value;
			break;
			
		case 61:
			FISH_COUNT_61 = _value;
			break;
		case 62:
			FISH_COUNT_62 = _value;
			break;

		case 81:
			FISH_COUNT_81 = _value;
			break;
		}
	}

	/// <summary>
	/// Reads the count through the property that matches _fishIndex; for example, GetFishCount(42)
	/// returns whatever FISH_COUNT_42 holds.
	/// </summary>
	public static int GetFishCount(int _fishIndex)
	{
		switch(_fishIndex)
		{
		case 1:
			return FISH_COUNT_01;
		case 2:
			return FISH_COUNT_02;
		case 3:
			return FISH_COUNT_03;
		case 4:
			return FISH_COUNT_04;
			
		case 21:
			return FISH_COUNT_21;
		case 22:
			return FISH_COUNT_22;
		case 23:
			return FISH_COUNT_23;
		case 24:
			return FISH_COUNT_24;
		case 25:
			return FISH_COUNT_25;
		case 26:
			return FISH_COUNT_26;
		case 27:
			return FISH_COUNT_27;
			
		case 41:
			return FISH_COUNT_41;
		case 42:
			return FISH_COUNT_42;
		case 43:
			return FISH_COUNT_43;
		case 44:
			return FISH_COUNT_44;
		case 45:
			return FISH_COUNT_45;
		case 46:
			return FISH_COUNT_46;
			
		case 61:
			return FISH_COUNT_61;
		case 62:
			return FISH_COUNT_62;
			
		case 81:
			return FISH_COUNT_81;
		// Unknown indices return 0 instead of throwing, so the caller gets no signal that the
		// index was invalid; a lookup of 5, for example, yields 0.
		default :
			return 0;
		}
	}

	/// <summary>
	/// Works like SetFishCount but targets the FISH_LENGTH_ properties. The new length always
	/// overwrites the old one, so any rule such as keeping the longest catch has to be applied by
	/// the caller before this call.
	/// </summary>
	public static void SetFishLength(int _fishIndex, int _value)
	{
		// As in SetFishCount, indices missing from the cases are dropped without a write.
		switch(_fishIndex)
		{
		case 1:
			FISH_LENGTH_01 = _value;
			break;
		case 2:
			FISH_LENGTH_02 = _value;
			break;
		case 3:
			FISH_LENGTH_03 = _value;
			break;
		case 4:
			FISH_LENGTH_04 = _value;
			break;
			
		case 21:
			FISH_LENGTH_21 = _value;
			break;
		case 22:
			FISH_LENGTH_22 = _value;
			break;
		case 23:
			FISH_LENGTH_23 = _value;
			break;
		case 24:
			FISH_LENGTH_24 = _value;
			break;
		case 25:
			FISH_LENGTH_25 = _value;
			break;
		case 26:
			FISH_LENGTH_26 = _value;
			break;
		case 27:
			FISH_LENGTH_27 = _value;
			break;
			
		case 41:
			FISH_LENGTH_41 = _value;
			break;
		case 42:
			FISH_LENGTH_42 = _value;
			break;
		case 43:
			FISH_LENGTH_43 = _value;
			break;
		case 44:
			FISH_LENGTH_44 = _value;
			break;
		case 45:
			FISH_LENGTH_45 = _value;
			break;
		case 46:
			FISH_LENGTH_46 = _value;
			break;
			
		case 61:
			FISH_LENGTH_61 = _value;
			break;
		case 62:
			FISH_LENGTH_62 = _value;
			break;
			
		case 81:
			FISH_LENGTH_81 = _value;
			break;
		}
	}
	
	/// <summary>
	/// Returns the stored length for _fishIndex through the matching FISH_LENGTH_ property.
	/// </summary>
	public static int GetFishLength(int _fishIndex)
	{
		switch(_fishIndex)
		{
		case 1:
			return FISH_LENGTH_01;
		case 2:
			return FISH_LENGTH_02;
		case 3:
			return FISH_LENGTH_03;
		case 4:
			return FISH_LENGTH_04;
			
		case 21:
			return FISH_LENGTH_21;
		case 22:
			return FISH_LENGTH_22;
		case 23:
			return FISH_LENGTH_23;
		case 24:
			return FISH_LENGTH_24;
		case 25:
			return FISH_LENGTH_25;
		case 26:
			return FISH_LENGTH_26;
		case 27:
			return FISH_LENGTH_27;
			
		case 41:
			return FISH_LENGTH_41;
		case 42:
			return FISH_LENGTH_42;
		case 43:
			return FISH_LENGTH_43;
		case 44:
			return FISH_LENGTH_44;
		case 45:
			return FISH_LENGTH_45;
		case 46:
			return FISH_LENGTH_46;
			
		case 61:
			return FISH_LENGTH_61;
		case 62:
			return FISH_LENGTH_62;
			
		case 81:
			return FISH_LENGTH_81;
		// Fallback for indices without a length property; for example, GetFishLength(63) returns
		// 0.
		default :
			return 0;
		}
	}
	
	/// <summary>
	/// Indexed directly by fish index, so slot 21 holds the name paired with FISH_COUNT_21 and
	/// FISH_LENGTH_21, and the position comments mark where each range starts. Every index without
	/// a property maps to an empty string. An index at or past the array length throws
	/// IndexOutOfRangeException, unlike the getters above, which return 0. Inserting or removing an
	/// entry shifts every later name off its index.
	/// </summary>
	public static string[] GetFishName = new string[]{
		"",//0
		"송사리",
		"미꾸라지",
		"붕어",
		"멸치",
		"",//5
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"가리비",//21
		"키조개",
		"메기",
		"장어",
		"배스",
		"복어",
		"꽁치",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"전복",//41
		"왕소라",
		"가물치",
		"감성돔",
		"가오리",
		"참치",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"개복치",//61
		"철갑상어",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"청상아리",//81
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};

}
