/*
 * Keeps the player's count of each miscellaneous item in encrypted player preferences, one integer
 * per numbered item. Each static property reads or writes its own key through EncryptedPlayerPrefs
 * on every access, so this class caches nothing and the stored value is the only state.
 * SetEtcItemIndex and GetEtcItemIndex map a numeric item index onto those properties through two
 * switches that list the same indices, so callers can address items by number. Writing through
 * SetEtcItemIndex also clamps negative counts to zero and, for a positive count, marks the item in
 * UI_AtlasEtcItemList before the value is stored.
 */
using UnityEngine;

/// <summary>
/// Every member is static, so callers use the class name directly and no per-instance field is read
/// or written by any code here.
/// </summary>
public class PlayerEtcItemManager : MonoBehaviour
{
	#region 기타아이템 

	/// <summary>
	/// In every accessor the key string matches the property name. Changing a key string means
	/// counts already saved under the old key are no longer read, and that item comes back as
	/// whatever EncryptedPlayerPrefs.GetInt returns for an absent key. Assigning a property
	/// directly writes the raw value, skipping both the clamp to zero and the atlas update that
	/// SetEtcItemIndex performs.
	/// </summary>
	public static int PLAYER_ETCITEM_01 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_01", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_01"); }
	}
	public static int PLAYER_ETCITEM_02 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_02", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_02"); }
	}
	public static int PLAYER_ETCITEM_03 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_03", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_03"); }
	}
	public static int PLAYER_ETCITEM_04 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_04", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_04"); }
	}
	public static int PLAYER_ETCITEM_05 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_05", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_05"); }
	}
	public static int PLAYER_ETCITEM_06 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_06", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_06"); }
	}
	public static int PLAYER_ETCITEM_07 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_07", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_07"); }
	}
	public static int PLAYER_ETCITEM_08 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_08", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_08"); }
	}
	public static int PLAYER_ETCITEM_09 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_09", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_09"); }
	}
	public static int PLAYER_ETCITEM_10 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_10", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_10"); }
	}
	public static int PLAYER_ETCITEM_11 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_11", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_11"); }
	}
	public static int PLAYER_ETCITEM_12 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_12", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_12"); }
	}
	public static int PLAYER_ETCITEM_13 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_13", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_13"); }
	}
	public static int PLAYER_ETCITEM_14 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_14", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_14"); }
	}
	public static int PLAYER_ETCITEM_15 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_15", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_15"); }
	}
	public static int PLAYER_ETCITEM_16 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_16", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_16"); }
	}
	public static int PLAYER_ETCITEM_17 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_17", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_17"); }
	}
	public static int PLAYER_ETCITEM_18 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_18", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_18"); }
	}

	/// <summary>
	/// Numbering jumps from 18 to 121 here, and later numbers such as 124, 138, 139, 144 and 154
	/// have no property. Only numbers that have a property also have a case in both switches below,
	/// so any other index is neither stored nor read.
	/// </summary>
	public static int PLAYER_ETCITEM_121 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_121", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_121"); }
	}

	public static int PLAYER_ETCITEM_122 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_122", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_122"); }
	}
	public static int PLAYER_ETCITEM_123 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_123", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_123"); }
	}

	public static int PLAYER_ETCITEM_125 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_125", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_125"); }
	}
	public static int PLAYER_ETCITEM_126 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_126", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_126"); }
	}
	public static int PLAYER_ETCITEM_127 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_127", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_127"); }
	}




	/// <summary>
	/// This group runs 131 to 137 with no gaps; its cases in both switches follow the same order.
	/// </summary>
	public static int PLAYER_ETCITEM_131 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_131", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_131"); }
	}
	public static int PLAYER_ETCITEM_132 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_132", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_132"); }
	}
	public static int PLAYER_ETCITEM_133 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_133", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_133"); }
	}
	public static int PLAYER_ETCITEM_134 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_134", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_134"); }
	}
	public static int PLAYER_ETCITEM_135 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_135", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_135"); }
	}
	public static int PLAYER_ETCITEM_136 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_136", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_136"); }
	}
	public static int PLAYER_ETCITEM_137 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_137", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_137"); }
	}





	/// <summary>
	/// Both 144 and 146 to 150 are absent, so 145 is the only entry in this group after 143.
	/// </summary>
	public static int PLAYER_ETCITEM_140 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_140", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_140"); }
	}
	public static int PLAYER_ETCITEM_141 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_141", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_141"); }
	}
	public static int PLAYER_ETCITEM_142 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_142", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_142"); }
	}
	public static int PLAYER_ETCITEM_143 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_143", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_143"); }
	}

	public static int PLAYER_ETCITEM_145 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_145", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_145"); }
	}




	/// <summary>
	/// From here through 183 the items come in runs of three, each run missing its fourth number
	/// (154, 164, 174), and the setter's cases carry the item names as trailing notes.
	/// </summary>
	public static int PLAYER_ETCITEM_151 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_151", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_151"); }
	}
	public static int PLAYER_ETCITEM_152 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_152", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_152"); }
	}
	public static int PLAYER_ETCITEM_153 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_153", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_153"); }
	}
	public static int PLAYER_ETCITEM_155 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_155", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_155"); }
	}
	public static int PLAYER_ETCITEM_156 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_156", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_156"); }
	}
	public static int PLAYER_ETCITEM_157 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_157", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_157"); }
	}
	public static int PLAYER_ETCITEM_161 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_161", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_161"); }
	}
	public static int PLAYER_ETCITEM_162 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_162", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_162"); }
	}
	public static int PLAYER_ETCITEM_163 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_163", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_163"); }
	}
	public static int PLAYER_ETCITEM_165 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_165", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_165"); }
	}
	public static int PLAYER_ETCITEM_166 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_166", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_166"); }
	}
	public static int PLAYER_ETCITEM_167 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_167", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_167"); }
	}
	public static int PLAYER_ETCITEM_171 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_171", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_171"); }
	}
	public static int PLAYER_ETCITEM_172 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_172", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_172"); }
	}
	public static int PLAYER_ETCITEM_173 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_173", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_173"); }
	}
	public static int PLAYER_ETCITEM_175 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_175", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_175"); }
	}
	public static int PLAYER_ETCITEM_176 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_176", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_176"); }
	}
	public static int PLAYER_ETCITEM_177 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_177", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_177"); }
	}
	public static int PLAYER_ETCITEM_181 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_181", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_181"); }
	}
	public static int PLAYER_ETCITEM_182 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_182", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_182"); }
	}
	public static int PLAYER_ETCITEM_183 {
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_ETCITEM_183", value); }
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_ETCITEM_183"); }
	}

	/// <summary>
	/// Stores an absolute count for the item with the given index; it does not add to the current
	/// count. To add, a caller reads and writes back, for example holding 3 and gaining 2 gives
	/// SetEtcItemIndex(i, GetEtcItemIndex(i) + 2), which stores 5. The count is saved immediately
	/// through the matching property, so no separate save step appears in this class.
	/// </summary>
	public static void SetEtcItemIndex (int _itemIndex, int _value)
	{
		// Any zero or negative request is stored as 0. For example SetEtcItemIndex(156, -3) writes
		// 0 under the key PLAYER_ETCITEM_156. If a caller's addition overflows int and wraps
		// negative, this clamp also turns the result into 0. A value of exactly 0 skips the atlas
		// call, because that call sits in the else branch and runs only for positive counts.
		if (_value <= 0) {
			_value = 0;
		}
		else UI_AtlasEtcItemList.SetAtlasEtcState(_itemIndex, 1); // 얻은 아이템은 도감에 (151~183)

		// The atlas update has already run by the time this switch is reached, and it does not
		// check the index. So SetEtcItemIndex(124, 5) calls SetAtlasEtcState(124, 1), then matches
		// no case and stores nothing, and GetEtcItemIndex(124) still returns 0.
		switch (_itemIndex) {
		// Each case writes exactly one property and then breaks. There is no fall-through, so an
		// index changes only its own key.
		case 1:
			PLAYER_ETCITEM_01 = _value;
			break;
		case 2:
			PLAYER_ETCITEM_02 = _value;
			break;
		case 3:
			PLAYER_ETCITEM_03 = _value;
			break;
		case 4:
			PLAYER_ETCITEM_04 = _value;
			break;
		case 5:
			PLAYER_ETCITEM_05 = _value;
			break;
		case 6:
			PLAYER_ETCITEM_06 = _value;
			break;
		case 7:
			PLAYER_ETCITEM_07 = _value;
			break;
		case 8:
			PLAYER_ETCITEM_08 = _value;
			break;
		case 9:
			PLAYER_ETCITEM_09 = _value;
			break;
		case 10:
			PLAYER_ETCITEM_10 = _value;
			break;
		case 11:
			PLAYER_ETCITEM_11 = _value;
			break;
		case 12:
			PLAYER_ETCITEM_12 = _value;
			break;
		case 13:
			PLAYER_ETCITEM_13 = _value;
			break;
		case 14:
			PLAYER_ETCITEM_14 = _value;
			break;
		case 15:
			PLAYER_ETCITEM_15 = _value;
			break;
		case 16:
			PLAYER_ETCITEM_16 = _value;
			break;
		case 17:
			PLAYER_ETCITEM_17 = _value;
			break;
		case 18:
			PLAYER_ETCITEM_18 = _value;
			break;
			
		// Cases from here on follow the same pattern as 1 to 18; only the indices listed as
		// properties above appear here.
		case 121:
			PLAYER_ETCITEM_121 = _value;
			break;
		case 122:
			PLAYER_ETCITEM_122 = _value;
			break;	
		case 123:
			PLAYER_ETCITEM_123 = _value;
			break;
		case 125:
			PLAYER_ETCITEM_125 = _value;
			break;	
		case 126:
			PLAYER_ETCITEM_126 = _value;
			break;	
		case 127:
			PLAYER_ETCITEM_127 = _value;
			break;







		case 131:
			PLAYER_ETCITEM_131 = _value;
			break;
		case 132:
			PLAYER_ETCITEM_132 = _value;
			break;
		case 133:
			PLAYER_ETCITEM_133 = _value;
			break;
		case 134:
			PLAYER_ETCITEM_134 = _value;
			break;
		case 135:
			PLAYER_ETCITEM_135 = _value;
			break;
		case 136:
			PLAYER_ETCITEM_136 = _value;
			break;
		case 137:
			PLAYER_ETCITEM_137 = _value;
			break;




		case 140:
			PLAYER_ETCITEM_140 = _value;
			break;
		case 141:
			PLAYER_ETCITEM_141 = _value;
			break;
		case 142:
			PLAYER_ETCITEM_142 = _value;
			break;
		case 143:
			PLAYER_ETCITEM_143 = _value;
			break;
		case 145:
			PLAYER_ETCITEM_145 = _value;
			break;





		// From here to the end of the switch, the trailing notes after each break name the item.
		// They do not affect which property is written.
		case 151:
			PLAYER_ETCITEM_151 = _value;
			break;	//폭발석
		case 152:
			PLAYER_ETCITEM_152 = _value;
			break;	//재료중추(빨주노초파남보)
		case 153:
			PLAYER_ETCITEM_153 = _value;
			break;	//초월석재료6
		case 155:
			PLAYER_ETCITEM_155 = _value;
			break;	//지류
		case 156:
			PLAYER_ETCITEM_156 = _value;
			break;	//강화스톤
		case 157:
			PLAYER_ETCITEM_157 = _value;
			break;	//초월석재료7




		case 161:
			PLAYER_ETCITEM_161 = _value;
			break;	//회복
		case 162:
			PLAYER_ETCITEM_162 = _value;
			break;	//뿅망치
		case 163:
			PLAYER_ETCITEM_163 = _value;
			break;	//강화충전기

		case 165:
			PLAYER_ETCITEM_165 = _value;
			break;	//전설의묘약
		case 166:
			PLAYER_ETCITEM_166 = _value;
			break;	//전설의완드
		case 167:
			PLAYER_ETCITEM_167 = _value;
			break;	//^제련석^




		case 171:
			PLAYER_ETCITEM_171 = _value;
			break;	//아지트카드1
		case 172:
			PLAYER_ETCITEM_172 = _value;
			break;	//아지트카드2
		case 173:
			PLAYER_ETCITEM_173 = _value;
			break;	//촉진제

		case 175:
			PLAYER_ETCITEM_175 = _value;
			break;	//낚시조각1
		case 176:
			PLAYER_ETCITEM_176 = _value;
			break;	//낚시조각2
		case 177:
			PLAYER_ETCITEM_177 = _value;
			break;	//신규장착템옵션변경기



		
		// To add a new item, it needs a property with a matching key string plus a case in this
		// switch and in GetEtcItemIndex. Without the getter case the count would be saved but
		// always read back as 0 through the index.
		case 181:
			PLAYER_ETCITEM_181 = _value;
			break;	//원래의망토
		case 182:
			PLAYER_ETCITEM_182 = _value;
			break;	//원래의티셔츠
		case 183:
			PLAYER_ETCITEM_183 = _value;
			break;	//신규장착템이동기
		}
	}

	/// <summary>
	/// Reads the stored count for an item index by picking the matching property, which in turn
	/// reads from EncryptedPlayerPrefs on every call. No value is clamped here; what was last
	/// stored is returned as is.
	/// </summary>
	public static int GetEtcItemIndex (int _itemIndex)
	{
		// The cases list the same indices as the setter's switch, in the same ascending order, so
		// any index the setter can write can also be read.
		switch (_itemIndex) {
		case 1:
			return PLAYER_ETCITEM_01;
		case 2:
			return PLAYER_ETCITEM_02;
		case 3:
			return PLAYER_ETCITEM_03;
		case 4:
			return PLAYER_ETCITEM_04;
		case 5:
			return PLAYER_ETCITEM_05;
		case 6:
			return PLAYER_ETCITEM_06;
		case 7:
			return PLAYER_ETCITEM_07;
		case 8:
			return PLAYER_ETCITEM_08;
		case 9:
			return PLAYER_ETCITEM_09;
		case 10:
			return PLAYER_ETCITEM_10;
		case 11:
			return PLAYER_ETCITEM_11;
		case 12:
			return PLAYER_ETCITEM_12;
		case 13:
			return PLAYER_ETCITEM_13;
		case 14:
			return PLAYER_ETCITEM_14;
		case 15:
			return PLAYER_ETCITEM_15;
		case 16:
			return PLAYER_ETCITEM_16;
		case 17:
			return PLAYER_ETCITEM_17;
		case 18:
			return PLAYER_ETCITEM_18;
		case 121:
			return PLAYER_ETCITEM_121;
		case 122:
			return PLAYER_ETCITEM_122;
		case 123:
			return PLAYER_ETCITEM_123;
		case 125:
			return PLAYER_ETCITEM_125;
		case 126:
			return PLAYER_ETCITEM_126;
		case 127:
			return PLAYER_ETCITEM_127;
		case 131:
			return PLAYER_ETCITEM_131;
		case 132:
			return PLAYER_ETCITEM_132;
		case 133:
			return PLAYER_ETCITEM_133;
		case 134:
			return PLAYER_ETCITEM_134;
		case 135:
			return PLAYER_ETCITEM_135;
		case 136:
			return PLAYER_ETCITEM_136;
		case 137:
			return PLAYER_ETCITEM_137;
		case 140:
			return PLAYER_ETCITEM_140;
		case 141:
			return PLAYER_ETCITEM_141;
		case 142:
			return PLAYER_ETCITEM_142;
		case 143:
			return PLAYER_ETCITEM_143;
		case 145:
			return PLAYER_ETCITEM_145;
		case 151:
			return PLAYER_ETCITEM_151;
		case 152:
			return PLAYER_ETCITEM_152;
		case 153:
			return PLAYER_ETCITEM_153;
		case 155:
			return PLAYER_ETCITEM_155;
		case 156:
			return PLAYER_ETCITEM_156;
		case 157:
			return PLAYER_ETCITEM_157;
		case 161:
			return PLAYER_ETCITEM_161;
		case 162:
			return PLAYER_ETCITEM_162;
		case 163:
			return PLAYER_ETCITEM_163;
		case 165:
			return PLAYER_ETCITEM_165;
		case 166:
			return PLAYER_ETCITEM_166;
		case 167:
			return PLAYER_ETCITEM_167;
		case 171:
			return PLAYER_ETCITEM_171;
		case 172:
			return PLAYER_ETCITEM_172;
		case 173:
			return PLAYER_ETCITEM_173;
		case 175:
			return PLAYER_ETCITEM_175;
		case 176:
			return PLAYER_ETCITEM_176;
		case 177:
			return PLAYER_ETCITEM_177;
		case 181:
			return PLAYER_ETCITEM_181;
		case 182:
			return PLAYER_ETCITEM_182;
		case 183:
			// 183 is the highest index stored; anything above it falls through to the final
			// return.
			return PLAYER_ETCITEM_183;
		}

		// Indices with no case, such as 0, 19 or 124, return 0. This cannot be told apart from an
		// item whose stored count is 0, so callers treat both as the player holding none.
		return 0;
	}



	#endregion
	
}
