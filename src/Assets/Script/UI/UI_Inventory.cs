/*
 * Holds the static item tables that other classes read by item number: names, descriptions and
 * stat values. Each table is built by MakeTable as a fixed-size array, filled by a rule on the
 * index and then overwritten with specific (index, value) pairs. The instance part drives the item
 * info panel. ShowButton switches the eight action buttons, and the per-category BTN methods pick
 * which ones to show. The QSlot methods light one equipped-item picture inside each slot's index
 * range.
 */
using UnityEngine;
using System;

// 인벤토리 창 + 아이템 표 (이름 / 설명 / 능력치)
public class UI_Inventory : MonoBehaviour {

	// 표 만들기 : _size 칸을 _fill(번호) 로 채우고 (번호, 값) 쌍으로 덮어쓴다
	static T[] MakeTable<T>(int _size, Func<int, T> _fill, params object[] _pairs) {
		T[] table = new T[_size];
		for(int i = 0; i < _size; i++) table[i] = _fill(i);
		// _pairs alternates index, value: the index is unboxed to int and the value cast to T. An
		// odd count, an index of _size or more, or a value of another boxed type throws. When one
		// index appears twice, the later pair wins.
		for(int i = 0; i < _pairs.Length; i += 2) table[(int)_pairs[i]] = (T)_pairs[i + 1];
		return table;
	}

	// 무기 : 0 맨손, 1~100 무기, 101~150 도끼, 151~200 곡괭이, 201~ 낚싯대
	public static string[] GetInvenWeaponName = MakeTable<string>(250, i => (i <= 100 ? "무기 " : i <= 150 ? "도끼 " : i <= 200 ? "곡괭이 " : "낚싯대 ") + i,
		1, "낡은대검", 21, "세이버", 22, "글라디우스", 23, "케토스의검", 41, "백철검", 42, "더블스팀창", 43, "티타늄창", 61, "파이어소드", 62, "라이트닝소드",
		101, "도끼", 111, "강철도끼", 112, "적월도끼", 151, "곡괭이", 161, "강철곡괭이", 162, "적월곡괭이", 201, "낚싯대", 211, "밤나무낚싯대", 212, "카본낚싯대");
	/// <summary>
	/// Uses the same bands as the name table: 150 gets the axe text, 151 the pickaxe text, and 0
	/// (bare hands) the weapon text.
	/// </summary>
	public static string[] GetInvenWeaponDetail = MakeTable<string>(250, i => i <= 100 ? "몬스터와 싸울 때 쓰는 무기" : i <= 150 ? "나무를 채집하는 도끼" : i <= 200 ? "광물을 채집하는 곡괭이" : "물고기를 낚는 낚싯대");

	// 공격속도 1 빠름, 2 보통, 3 느림 (PlayerInfo.GetPlayerAttackSpeed)
	public static int[] GetWeaponATSPEED = MakeTable<int>(101, i => 2, 3, 1, 22, 1, 23, 3, 42, 1, 61, 3, 62, 1);
	/// <summary>
	/// Range grows by weapon tier: 0–20 give 1, 21–60 give 2, 61–100 give 3. The table covers only
	/// 0–100.
	/// </summary>
	public static int[] GetWeaponATRANGE = MakeTable<int>(101, i => i <= 20 ? 1 : i <= 60 ? 2 : 3);
	// 치명타확률(%)
	public static int[] GetWeaponValue03 = MakeTable<int>(101, i => i == 0 ? 0 : (i - 1) / 20 * 2 + 1);
	/// <summary>
	/// Must stay below GetWeaponValue03, because static initializers run in declaration order and
	/// would otherwise read a null array. Example: index 45 gives (44 / 20) * 2 + 1 = 5, so the
	/// text is "+5%".
	/// </summary>
	public static string[] GetInvenWeaponValue03 = MakeTable<string>(101, i => "치명타확률 +" + GetWeaponValue03[i] + "%");
	public static string[] GetInvenWeaponEFF_OPTION = MakeTable<string>(101, i => "없음");
	// 도끼, 곡괭이 : 채집속도 / 낚싯대 : 제어능력
	public static int[] GetWeaponDamage = MakeTable<int>(250, i => i > 200 ? 3 : i > 100 ? 10 : 0,
		102, 13, 111, 16, 112, 20, 121, 26, 152, 13, 161, 16, 162, 20, 171, 26, 202, 5, 211, 7, 212, 10, 221, 14);

	/// <summary>
	/// Indexed by a GetWeaponATSPEED value. That table only holds 1, 2 or 3, so slot 0 just keeps
	/// the indices aligned.
	/// </summary>
	static string[] m_strAttackSpeed = { "보통", "빠름", "보통", "느림" };

	public static string GetWeaponAttackSpeedString(int _index) {
		// Valid only for _index 0–100, the size of GetWeaponATSPEED. Example: 22 maps to speed 1,
		// which is "빠름".
		return m_strAttackSpeed[GetWeaponATSPEED[_index]];
	}

	// 방어구 : 1~100 옷, 101~140 코스튬, 141~170 모자, 171~200 장식, 201~220 날개, 221~240 목걸이, 241~ 반지
	static string WearPart(int i) {
		// Bands are upper bounds checked in order, so 220 is 날개 and 221 is 목걸이. Index 0 falls into
		// the first band.
		return i <= 100 ? "방어구" : i <= 140 ? "코스튬" : i <= 170 ? "모자" : i <= 200 ? "장식" : i <= 220 ? "날개" : i <= 240 ? "목걸이" : "반지";
	}

	/// <summary>
	/// Entries without a pair read as part name plus number, e.g. 150 becomes "모자 150".
	/// </summary>
	public static string[] GetInvenWearName = MakeTable<string>(260, i => WearPart(i) + " " + i,
		21, "낡은가죽옷", 22, "잘만든바지", 23, "댄디가디건", 41, "잘만든헬멧", 42, "컬러풀정장", 109, "마피아코스튬",
		143, "고급페도라", 144, "그린스냅백", 145, "베이직윙캡", 146, "라퓨타투구", 147, "마피아모자", 171, "뿔테안경", 172, "큐트리본", 173, "블랙선글라스",
		202, "요괴의라퓨타날개", 203, "풍선등불", 222, "엔젤하트목걸이", 242, "엔젤하트반지");
	/// <summary>
	/// Clothes up to 100 use one text. 101–220 get the charm text with the part word appended, and
	/// 221 and up get the stat text.
	/// </summary>
	public static string[] GetInvenWearDetail = MakeTable<string>(260, i => i <= 100 ? "입으면 방어력과 체력이 오르는 옷" : i <= 220 ? "가지고 있으면 매력지수가 오르는 " + WearPart(i) : "착용하면 능력치가 오르는 " + WearPart(i));
	/// <summary>
	/// Covers indices 0–140 only (clothes and costumes), so callers must not look up hats or
	/// accessories here.
	/// </summary>
	public static string[] GetInvenWearEFF_OPTION = MakeTable<string>(141, i => "없음", 106, "광물 채집속도 +3", 107, "나무 채집속도 +3");
	// 옷 : 방어력 / 101~220 : 매력지수 / 221,222,242 : 공격력 / 241 : 치명타확률
	public static int[] GetWearValue01 = MakeTable<int>(260, i => i == 0 || i > 220 ? 0 : 2,
		21, 5, 22, 8, 23, 11, 41, 15, 42, 20, 106, 3, 107, 3, 109, 10, 143, 3, 144, 4, 145, 5, 146, 7, 147, 10,
		171, 4, 172, 6, 173, 12, 202, 8, 203, 20, 221, 5, 222, 10, 241, 3, 242, 10);
	// 222 : 치명타확률 / 242 : 치명공격력
	public static int[] GetWearValue02 = MakeTable<int>(260, i => 0, 222, 5, 242, 20);
	// 옷 : 회피(%)
	public static int[] GetWearValue03 = MakeTable<int>(101, i => 0, 22, 1, 23, 2, 41, 2, 42, 3);

	public static string[] GetInvenUsedName = MakeTable<string>(60, i => "소모품 " + i,
		1, "체력포션(소)", 2, "체력포션(중)", 3, "체력포션(대)", 11, "위치 기억 스크롤", 15, "포탈이동 스크롤",
		31, "피로회복제(소)", 32, "피로회복제(중)", 33, "피로회복제(대)", 36, "피로회복바",
		41, "녹즙", 42, "붕어즙", 43, "조개구이", 44, "메기매운탕", 45, "양념장어", 46, "조개탕", 47, "꼬리찜", 48, "꽁치구이", 51, "날개고기", 52, "왕소라찜", 53, "감성돔회");
	/// <summary>
	/// Indices above 40 default to the food-buff text. 53 is overridden with its own healing text.
	/// </summary>
	public static string[] GetInvenUsedDetail = MakeTable<string>(60, i => i > 40 ? "먹으면 일정 시간 동안 버프 효과" : "사용 아이템",
		1, "체력 20 회복", 2, "체력 50 회복", 3, "체력 120 회복", 11, "현재 위치를 기억하는 스크롤", 15, "마을로 이동하는 스크롤",
		31, "피로도 1 회복", 32, "피로도 3 회복", 33, "피로도 6 회복", 35, "피로도 절반 회복", 36, "피로도 모두 회복", 53, "체력 절반 회복");

	public static string[] GetInvenEtctName = MakeTable<string>(200, i => "재료 " + i,
		1, "뚜벅잎", 2, "개굴이다리", 3, "우드득심장", 4, "불씨", 5, "다일의이빨", 6, "뿔독발톱", 7, "낙봉이기름", 8, "라미붕대", 9, "폭시꼬리",
		10, "쟈키가죽", 11, "몽크머리띠", 12, "케토스바늘", 13, "왕눈이날개", 14, "스컬의뼈", 15, "해적스컬이빨", 16, "서큐버스뿔", 17, "인큐버스심장", 18, "서큐버스퀸영혼",
		121, "하급가죽", 122, "중급가죽", 123, "고급가죽", 125, "하급칼날", 126, "중급칼날", 127, "고급칼날", 131, "빈병", 132, "쇠조각", 133, "물", 134, "소금",
		135, "강화연마제(소)", 136, "강화연마제(중)", 137, "강화연마제(대)", 140, "강화석", 141, "동열쇠", 142, "은열쇠", 143, "금열쇠", 145, "피로회복룬",
		151, "빨간사탕", 152, "파란사탕", 153, "노란사탕", 155, "빨간구슬", 156, "파란구슬", 157, "노란구슬", 161, "빨간새싹", 162, "파란새싹", 163, "초록새싹",
		165, "빨간조각", 166, "파란조각", 167, "노란조각", 171, "보라큐브", 172, "초록큐브", 173, "노란큐브", 175, "암모나이트화석", 176, "삼엽충화석", 177, "나뭇잎화석",
		181, "화염의돌", 182, "번개의돌", 183, "암흑의돌");
	/// <summary>
	/// Materials up to 100 default to the monster-drop text and 101 and up to the crafting text;
	/// the pairs then override single items.
	/// </summary>
	public static string[] GetInvenEtctDetail = MakeTable<string>(200, i => i <= 100 ? "몬스터에게서 얻은 재료" : "제작에 쓰이는 재료",
		133, "요리 재료", 134, "요리 재료", 135, "강화 성공 확률 +5%", 136, "강화 성공 확률 +10%", 137, "강화 성공 확률 +20%", 140, "장비 강화에 필요한 돌",
		141, "보물상자를 여는 열쇠", 142, "보물상자를 여는 열쇠", 143, "보물상자를 여는 열쇠", 145, "보유시 일정 시간마다 피로도가 1씩 회복");

	// 채집물 : 1~10 광물, 51~60 나무
	public static string[] GetInvenCollectName = MakeTable<string>(61, i => "채집물 " + i,
		1, "돌", 2, "석탄", 3, "구리", 4, "니켈", 5, "철", 6, "은", 7, "금", 8, "미스릴", 9, "오닉스", 10, "자수정",
		51, "감나무", 52, "잣나무", 53, "소나무", 54, "은행나무", 55, "느티나무", 56, "오동나무", 57, "편백나무", 58, "선인장나무", 59, "야자수나무", 60, "황금사과나무");
	/// <summary>
	/// The cut at 50 matches UI_ItemList.GetHaveCount, which sends indices above 50 to the tree
	/// count.
	/// </summary>
	public static string[] GetInvenCollectDetail = MakeTable<string>(61, i => i <= 50 ? "곡괭이로 채집한 광물" : "도끼로 채집한 나무");

	// 물고기 1~89 (1~20 : 1등급 ... 81~ : 5등급)
	public static string[] GetInvenFishName = MakeTable<string>(90, i => "물고기 " + i,
		1, "송사리", 2, "미꾸라지", 3, "붕어", 4, "멸치", 21, "가리비", 22, "키조개", 23, "메기", 24, "장어", 25, "배스", 26, "복어", 27, "꽁치",
		41, "전복", 42, "왕소라", 43, "가물치", 44, "감성돔", 45, "가오리", 46, "참치", 61, "개복치", 62, "철갑상어", 81, "청상아리");
	public static string[] GetInvenFishDetail = MakeTable<string>(90, i => "낚시로 잡은 물고기");

	public UI_WeaponList _weaponList;
	public UI_WearList _wearList;
	public UI_PotionList _usedList;
	public UI_ItemList _etcList;
	/// <summary>
	/// Collect and fish lists share UI_ItemList; the components on each button prefab decide which
	/// owned count is shown.
	/// </summary>
	public UI_ItemList _collectList;
	public UI_ItemList _fishList;

	public GameObject g_WeaponInfo;
	public GameObject g_WearInfo;

	public UILabel lbl_ItemName;
	public UILabel lbl_ItemDetailText;
	public UILabel lbl_ItemValueTitle;
	public UILabel lbl_EffectOptionValueTitle;
	public UILabel lbl_EffectOptionValueText;
	public UILabel lbl_ItemWeaponValue01;
	public UILabel lbl_ItemWeaponValue02;
	public UILabel lbl_ItemWeaponValue03;
	public UILabel lbl_ItemWeaponValue04;
	public UILabel lbl_ItemWearValue01;
	public UILabel lbl_ItemWearValue02;
	public UILabel lbl_ItemWearValue03;
	public UILabel lbl_ItemWearValue04;

	// 아이템 정보 아래 버튼 : 0 무기장착, 1 무기해제, 2 방어구장착, 3 방어구해제, 4 강화, 5 퀵슬롯, 6 사용, 7 룬강화
	public GameObject[] g_Button = new GameObject[8];

	// 장비칸 : 장착한 아이템 그림 (번호별)
	public GameObject[] g_WeaponQSlot = new GameObject[250];
	/// <summary>
	/// 260 entries, so every wear index 0–259 can have a picture. Each wear slot method below owns
	/// one sub-range of it.
	/// </summary>
	public GameObject[] g_WearQSlot = new GameObject[260];

	// 버튼을 모두 끄고 _show 에 든 것만 켠다
	void ShowButton(params int[] _show) {
		for(int i = 0; i < g_Button.Length; i++) {
			// Null entries are skipped. Callers pass -1 for "no button"; it never matches an
			// index, so one call can show a button or leave it hidden. Example: WeaponBTN(30, 1)
			// gives ShowButton(1, 5, 4).
			if(g_Button[i] != null) g_Button[i].SetActive(Array.IndexOf(_show, i) >= 0);
		}
	}

	// _equip : 0 미장착(장착 버튼), 1 장착중(해제 버튼) / 강화는 100번까지
	public void WeaponBTN(int _index, int _equip) {
		// _equip is used directly as button 0 (equip) or 1 (unequip). Weapon 150 (an axe) passes
		// -1 instead of 4, so no upgrade button appears.
		ShowButton(_equip, 5, _index <= 100 ? 4 : -1);
	}

	public void WearBTN(int _index, int _equip) {
		// 2 + _equip maps to button 2 (equip) or 3 (unequip). WearBTN(143, 1) gives ShowButton(3,
		// -1), with no upgrade button for a hat.
		ShowButton(2 + _equip, _index <= 100 ? 4 : -1);
	}

	// _type : 0 소모품(사용, 퀵슬롯), 1 스크롤(사용)
	public void UsedBTN(int _type) {
		// Type 0 shows buttons 6 and 5; any other type shows only 6.
		ShowButton(6, _type == 0 ? 5 : -1);
	}

	public void EtcBTN(int _index) {
		// Only material 145 gets button 7; every other material hides all buttons.
		ShowButton(_index == 145 ? 7 : -1);
	}

	public void CollectBTN() {
		// Called with no arguments, so every button is hidden.
		ShowButton();
	}

	// 한 장비칸의 그림을 모두 끄고 _index 만 켠다 (0 이면 맨몸 / 빈칸)
	void SetQSlot(GameObject[] _slot, int _min, int _max, int _index) {
		for(int i = _min; i <= _max; i++) {
			// _min and _max are inclusive. An _index outside the range, such as 0 for a range
			// starting above 0, hides every picture in the range, which shows the slot as empty.
			if(_slot[i] != null) _slot[i].SetActive(i == _index);
		}
	}

	/// <summary>
	/// All weapon kinds share one range, so equipping a tool hides the weapon picture.
	/// </summary>
	public void WeaponQSlot(int _index) { SetQSlot(g_WeaponQSlot, 0, 249, _index); }
	/// <summary>
	/// Clothes use 0–100, so index 0 lights picture 0 (bare body) if one is assigned.
	/// </summary>
	public void WearQSlot(int _index) { SetQSlot(g_WearQSlot, 0, 100, _index); }
	public void CostumeQSlot(int _index) { SetQSlot(g_WearQSlot, 101, 140, _index); }
	public void HeadQSlot(int _index) { SetQSlot(g_WearQSlot, 141, 170, _index); }
	public void DecoQSlot(int _index) { SetQSlot(g_WearQSlot, 171, 200, _index); }
	public void WingQSlot(int _index) { SetQSlot(g_WearQSlot, 201, 220, _index); }
	public void NeckQSlot(int _index) { SetQSlot(g_WearQSlot, 221, 240, _index); }
	/// <summary>
	/// The ring range ends at 259, the last index of g_WearQSlot.
	/// </summary>
	public void RingQSlot(int _index) { SetQSlot(g_WearQSlot, 241, 259, _index); }
}
