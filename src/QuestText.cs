/// <summary>
/// Holds the quest text and reward tables for several quest givers as static arrays. The groups are
/// a five-stage king chain, ten tree and ten rock gathering quests, seventeen soldier hunts,
/// eighteen hunter bounties and twenty fishing quests. Within a group the arrays are parallel, so
/// one index selects a quest's title, detail, dialogue, required count, level threshold and
/// rewards. Many text entries are built by concatenating counts and names from arrays declared
/// earlier, once, during static initialization in declaration order. GetFishFlowIndex turns a
/// sparse fish code into a 1-based position in the fish chain.
/// </summary>
public class QuestText : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// All five king titles are the same string, so only the detail array tells the stages apart.
	/// Index i here pairs with the same index in the king detail and reward arrays.
	/// </summary>
	public static string[] str_KingNPC_QuestName_QUESTLIST = new string[5]
	{
		"[강화] 버들마을 건물 리모델링!", "[강화] 버들마을 건물 리모델링!", "[강화] 버들마을 건물 리모델링!", "[강화] 버들마을 건물 리모델링!", "[강화] 버들마을 건물 리모델링!"
	};

	/// <summary>
	/// Each entry names upgrade tier i+1 for stage index i, so index 0 is the first tier and index
	/// 4 the fifth.
	/// </summary>
	public static string[] str_KingNPC_QuestDetail_QUESTLIST = new string[5]
	{
		"버들마을 건물 전체를 1차 업그레이드해야한다", "버들마을 건물 전체를 2차 업그레이드해야한다", "버들마을 건물 전체를 3차 업그레이드해야한다", "버들마을 건물 전체를 4차 업그레이드해야한다", "버들마을 건물 전체를 5차 업그레이드해야한다"
	};

	/// <summary>
	/// The four king reward arrays each have five entries and share the stage index with the two
	/// text arrays above. For example, stage index 2 pays 340 experience, 2500 gold, 23 jewels and
	/// 17 medals.
	/// </summary>
	public static int[] KingNPC_Reward_EXP = new int[5] { 100, 190, 340, 500, 600 };

	public static int[] KingNPC_Reward_GOLD = new int[5] { 1500, 2000, 2500, 3400, 4200 };

	public static int[] KingNPC_Reward_JEWEL = new int[5] { 15, 19, 23, 27, 32 };

	public static int[] KingNPC_Reward_MEDAL = new int[5] { 12, 15, 17, 20, 23 };

	/// <summary>
	/// The tree text arrays below read this array while the class is being set up. It must stay
	/// declared above them, because static field initializers run in textual order and an array
	/// that has not been assigned yet is null. Indexing that null array would make the type
	/// initializer throw.
	/// </summary>
	public static int[] iTreeCollectQuestValue = new int[10] { 10, 10, 12, 12, 14, 14, 16, 17, 17, 18 };

	/// <summary>
	/// Level thresholds that pair with the counts above by index. They rise from 0 at index 0 to 33
	/// at index 9.
	/// </summary>
	public static int[] iTreeCollectLevelCondition = new int[10] { 0, 3, 6, 9, 12, 16, 20, 24, 28, 33 };

	/// <summary>
	/// Index 0 is string.Empty, while the title and detail arrays have text at index 0, so the
	/// first tree quest has no opening line here. A "\n" inside an entry splits it across two
	/// lines.
	/// </summary>
	public static string[] str_TreeNPCStartText = new string[10]
	{
		string.Empty, "알바하기는 아까운 실력이야,\n우리 가게에서 같이 일해보지 않겠나!", "도끼가 좋을수록 채집속도가 증가할거야", "채집속도가 버겁나보군 또 도와주면,\n쓸만한 도끼 제작서를 주겠네!", "덕분에 손님들 반응 너무 좋아!", "질 좋은 재료 덕분에 매출이 2배 이상 늘었어!!", "기분이다! 이번에 완료하면 보너스로 좋은도끼 제작서를 줄게!", "돈을 많이 벌고, 큰 마을로 가서 같이 동업하게나", "이번에는 고급나무라 쉽지 않을거네", "황금사과나무라고 들어보았는가?\n실존하는 나무지만 보기가 굉장히 힘들지"
	};

	/// <summary>
	/// Each entry concatenates a fixed tree name with iTreeCollectQuestValue[i]. For example, index
	/// 2 reads 12 and ends in "12개 채집하기". The strings are fixed once static setup ends, so changing
	/// the count array later does not update them. Index 0 is empty.
	/// </summary>
	public static string[] str_TreeNPC_QuestText = new string[10]
	{
		string.Empty, "채집 퀘스트 : 잣나무 " + iTreeCollectQuestValue[1] + "개 채집하기", "채집 퀘스트 : 소나무 " + iTreeCollectQuestValue[2] + "개 채집하기", "채집 퀘스트 : 은행나무 " + iTreeCollectQuestValue[3] + "개 채집하기", "채집 퀘스트 : 느티나무 " + iTreeCollectQuestValue[4] + "개 채집하기", "채집 퀘스트 : 오동나무 " + iTreeCollectQuestValue[5] + "개 채집하기", "채집 퀘스트 : 편백나무 " + iTreeCollectQuestValue[6] + "개 채집하기", "채집 퀘스트 : 선인장나무 " + iTreeCollectQuestValue[7] + "개 채집하기", "채집 퀘스트 : 야자수나무 " + iTreeCollectQuestValue[8] + "개 채집하기", "채집 퀘스트 : 황금사과나무 " + iTreeCollectQuestValue[9] + "개 채집하기"
	};

	/// <summary>
	/// A second wording of the same request, with index 0 empty and each count again read from
	/// iTreeCollectQuestValue[i]. Only indexes 1 and 2 start with the extra location phrase.
	/// </summary>
	public static string[] str_TreeNPC_QuestText2 = new string[10]
	{
		string.Empty, "버들숲으로 나가서 잣나무 " + iTreeCollectQuestValue[1] + "개만 채집해줘", "버들숲으로 나가서 소나무 " + iTreeCollectQuestValue[2] + "개만 채집해줘", "은행나무 " + iTreeCollectQuestValue[3] + "개만 채집해줘", "느티나무 " + iTreeCollectQuestValue[4] + "개만 채집해줘", "오동나무 " + iTreeCollectQuestValue[5] + "개만 채집해줘", "편백나무 " + iTreeCollectQuestValue[6] + "개만 채집해줘", "선인장나무 " + iTreeCollectQuestValue[7] + "개만 채집해줘", "야자수나무 " + iTreeCollectQuestValue[8] + "개만 채집해줘", "황금사과나무 " + iTreeCollectQuestValue[9] + "개만 채집해줘"
	};

	/// <summary>
	/// Completion lines, with index 0 empty as in the other tree dialogue arrays. The lines at
	/// indexes 3 and 6 speak of handing over a recipe, which matches the nonzero
	/// TreeNPC_Reward_RECIPE entries at those indexes.
	/// </summary>
	public static string[] str_TreeNPCRewardText = new string[10]
	{
		string.Empty, "역시! 고마워", "쓸만한 소나무를 가져왔군!", "고생하였으니, 도끼 제작서를 줄게!", "계속 함께하자!", "도끼질도 재미있지?", "빠르다 빨라! 여기 약속했던 제작서!", "선인장나무!!\n가시가 많았을텐데, 고맙네!!", "이런 보기드문 나무를!!", "못 구하는 게 없군!!"
	};

	/// <summary>
	/// Titles exist at all ten indexes. Index 0 names a tree that the dialogue arrays never
	/// mention, because their index 0 is empty.
	/// </summary>
	public static string[] str_TreeNPC_QuestName_QUESTLIST = new string[10] { "[채집] 감나무 채집!", "[채집] 잣나무 채집!", "[채집] 소나무 채집!", "[채집] 은행나무 채집!", "[채집] 느티나무 채집!", "[채집] 오동나무 채집!", "[채집] 편백나무 채집!", "[채집] 선인장나무 채집!", "[채집] 야자수나무 채집!", "[채집] 황금사과나무 채집!" };

	/// <summary>
	/// Each entry is the tree name, then iTreeCollectQuestValue[i], then "\n" and a location line.
	/// Unlike the quest text arrays, this one also uses index 0, which shows a count of 10. Several
	/// location lines are the literal "???".
	/// </summary>
	public static string[] str_TreeNPC_QuestDetail_QUESTLIST = new string[10]
	{
		"감나무 " + iTreeCollectQuestValue[0] + "개를 채집해오라고 한다\n발견 장소 : 버들숲", "잣나무 " + iTreeCollectQuestValue[1] + "개를 채집해오라고 한다\n발견 장소 : 버들숲 및 캐니언", "소나무 " + iTreeCollectQuestValue[2] + "개를 채집해오라고 한다\n발견 장소 : ???", "은행나무 " + iTreeCollectQuestValue[3] + "개를 채집해오라고 한다\n발견 장소 : 캐니언 및 미궁", "느티나무 " + iTreeCollectQuestValue[4] + "개를 채집해오라고 한다\n발견 장소 : ???", "오동나무 " + iTreeCollectQuestValue[5] + "개를 채집해오라고 한다\n발견 장소 : 미궁", "편백나무 " + iTreeCollectQuestValue[6] + "개를 채집해오라고 한다\n발견 장소 : ???", "선인장나무 " + iTreeCollectQuestValue[7] + "개를 채집해오라고 한다\n발견 장소 : ???", "야자수나무 " + iTreeCollectQuestValue[8] + "개를 채집해오라고 한다\n발견 장소 : ???", "황금사과나무 " + iTreeCollectQuestValue[9] + "개를 채집해오라고 한다\n발견 장소 : ???"
	};

	/// <summary>
	/// The three tree reward arrays have ten entries each and share the quest index. For example,
	/// quest index 4 pays 140 experience, 750 gold and 5 medals.
	/// </summary>
	public static int[] TreeNPC_Reward_EXP = new int[10] { 25, 50, 75, 100, 140, 180, 250, 310, 400, 500 };

	public static int[] TreeNPC_Reward_GOLD = new int[10] { 300, 400, 500, 600, 750, 900, 1100, 1300, 1600, 1900 };

	public static int[] TreeNPC_Reward_MEDAL = new int[10] { 3, 3, 4, 4, 5, 5, 6, 6, 7, 7 };

	/// <summary>
	/// Only indexes 3, 6 and 9 hold nonzero values, and every other entry is 0.
	/// </summary>
	public static int[] TreeNPC_Reward_RECIPE = new int[10] { 0, 0, 0, 111, 0, 0, 112, 0, 0, 121 };

	/// <summary>
	/// Holds the same values as the tree counts. The rock detail array below reads entry i for
	/// quest index i.
	/// </summary>
	public static int[] iRockCollectQuestValue = new int[10] { 10, 10, 12, 12, 14, 14, 16, 17, 17, 18 };

	/// <summary>
	/// Rock level thresholds, with the same values as the tree thresholds, paired by quest index.
	/// </summary>
	public static int[] iRockCollectLevelCondition = new int[10] { 0, 3, 6, 9, 12, 16, 20, 24, 28, 33 };

	/// <summary>
	/// Opening lines for the rock quests, empty at index 0 like the tree dialogue.
	/// </summary>
	public static string[] str_RockNPCStartText = new string[10]
	{
		string.Empty, "일을 너무 잘하는군!\n다른 사람은 이제 못쓰겠어!", "광물은 보석말고도 많은걸 만들수있지..", "이번엔 쓸만한 곡괭이 제작서를 주겠네!", "좋은 곡괭이는 채집속도가 굉장히 빨라", "요즘 금값이 비싸져서, 은을 찾는사람들이 늘었어..", "필드에서 금을 본적있는가?\n오는 손님마다 금을 찾고있어..", "광물은 버들마을에서 가장 큰 수입원이지", "좋은 광물일수록 채집이 오래걸리지", "희귀광물인 자수정을 본 사람이 있다고하더군"
	};

	/// <summary>
	/// Item names come from UI_Inventory.GetInvenCollectName at positions 2 to 10 for quest indexes
	/// 1 to 9, one position above the quest index. Reading that member here runs UI_Inventory's own
	/// static setup first if it has not run yet. The resulting text is fixed into these strings at
	/// that moment.
	/// </summary>
	public static string[] str_RockNPC_QuestText = new string[10]
	{
		string.Empty, "채집 퀘스트 : " + UI_Inventory.GetInvenCollectName[2] + " " + iTreeCollectQuestValue[1] + "개 채집하기", "채집 퀘스트 : " + UI_Inventory.GetInvenCollectName[3] + " " + iTreeCollectQuestValue[2] + "개 채집하기", "채집 퀘스트 : " + UI_Inventory.GetInvenCollectName[4] + " " + iTreeCollectQuestValue[3] + "개 채집하기", "채집 퀘스트 : " + UI_Inventory.GetInvenCollectName[5] + " " + iTreeCollectQuestValue[4] + "개 채집하기", "채집 퀘스트 : " + UI_Inventory.GetInvenCollectName[6] + " " + iTreeCollectQuestValue[5] + "개 채집하기", "채집 퀘스트 : " + UI_Inventory.GetInvenCollectName[7] + " " + iTreeCollectQuestValue[6] + "개 채집하기", "채집 퀘스트 : " + UI_Inventory.GetInvenCollectName[8] + " " + iTreeCollectQuestValue[7] + "개 채집하기", "채집 퀘스트 : " + UI_Inventory.GetInvenCollectName[9] + " " + iTreeCollectQuestValue[8] + "개 채집하기", "채집 퀘스트 : " + UI_Inventory.GetInvenCollectName[10] + " " + iTreeCollectQuestValue[9] + "개 채집하기"
	};

	/// <summary>
	/// Uses the same one-position offset into GetInvenCollectName as the quest text above. Only
	/// indexes 1 and 2 start with the location phrase; the others begin with string.Empty, which
	/// adds nothing to the text.
	/// </summary>
	public static string[] str_RockNPC_QuestText2 = new string[10]
	{
		string.Empty, "버들숲으로 나가서 " + UI_Inventory.GetInvenCollectName[2] + " " + iTreeCollectQuestValue[1] + "개만 채집해줘", "버들숲으로 나가서 " + UI_Inventory.GetInvenCollectName[3] + " " + iTreeCollectQuestValue[2] + "개만 채집해줘", string.Empty + UI_Inventory.GetInvenCollectName[4] + " " + iTreeCollectQuestValue[3] + "개만 채집해줘", string.Empty + UI_Inventory.GetInvenCollectName[5] + " " + iTreeCollectQuestValue[4] + "개만 채집해줘", string.Empty + UI_Inventory.GetInvenCollectName[6] + " " + iTreeCollectQuestValue[5] + "개만 채집해줘", string.Empty + UI_Inventory.GetInvenCollectName[7] + " " + iTreeCollectQuestValue[6] + "개만 채집해줘", string.Empty + UI_Inventory.GetInvenCollectName[8] + " " + iTreeCollectQuestValue[7] + "개만 채집해줘", string.Empty + UI_Inventory.GetInvenCollectName[9] + " " + iTreeCollectQuestValue[8] + "개만 채집해줘",
		string.Empty + UI_Inventory.GetInvenCollectName[10] + " " + iTreeCollectQuestValue[9] + "개만 채집해줘"
	};

	/// <summary>
	/// Completion lines, with index 0 empty. The lines at indexes 3 and 6 mention a recipe, which
	/// matches the nonzero RockNPC_Reward_RECIPE entries at those indexes.
	/// </summary>
	public static string[] str_RockNPCRewardText = new string[10]
	{
		string.Empty, "흐음.. 썩 쓸만한 광물이군..", "쓸만한 구리를 가져왔군!", "쓸만한 곡괭이 제작서네!", "못 구하는 게 없는 친구로군!", "마침 은값이 많이 올랐는데! 고맙네", "대단한 금이야...\n고맙네! 좋은 곡괭이 제작서를 주지", "미스릴은 가볍고 굉장히 튼튼하지", "상태가 굉장히 좋군!", "고맙네!! 보상은 두둑할거야"
	};

	/// <summary>
	/// Titles use GetInvenCollectName[i+1] for all ten quests, so that member must accept positions
	/// 1 through 10.
	/// </summary>
	public static string[] str_RockNPC_QuestName_QUESTLIST = new string[10]
	{
		"[채집] " + UI_Inventory.GetInvenCollectName[1] + " 채집!", "[채집] " + UI_Inventory.GetInvenCollectName[2] + " 채집!", "[채집] " + UI_Inventory.GetInvenCollectName[3] + " 채집!", "[채집] " + UI_Inventory.GetInvenCollectName[4] + " 채집!", "[채집] " + UI_Inventory.GetInvenCollectName[5] + " 채집!", "[채집] " + UI_Inventory.GetInvenCollectName[6] + " 채집!", "[채집] " + UI_Inventory.GetInvenCollectName[7] + " 채집!", "[채집] " + UI_Inventory.GetInvenCollectName[8] + " 채집!", "[채집] " + UI_Inventory.GetInvenCollectName[9] + " 채집!", "[채집] " + UI_Inventory.GetInvenCollectName[10] + " 채집!"
	};

	/// <summary>
	/// Each entry is GetInvenCollectName[i+1], then iRockCollectQuestValue[i], then "\n" and a
	/// location line. The location literals are the same as in the tree detail array and are kept
	/// separately from it.
	/// </summary>
	public static string[] str_RockNPC_QuestDetail_QUESTLIST = new string[10]
	{
		string.Empty + UI_Inventory.GetInvenCollectName[1] + " " + iRockCollectQuestValue[0] + "개를 채집해오라고 한다\n발견 장소 : 버들숲", string.Empty + UI_Inventory.GetInvenCollectName[2] + " " + iRockCollectQuestValue[1] + "개를 채집해오라고 한다\n발견 장소 : 버들숲 및 캐니언", string.Empty + UI_Inventory.GetInvenCollectName[3] + " " + iRockCollectQuestValue[2] + "개를 채집해오라고 한다\n발견 장소 : ???", string.Empty + UI_Inventory.GetInvenCollectName[4] + " " + iRockCollectQuestValue[3] + "개를 채집해오라고 한다\n발견 장소 : 캐니언 및 미궁", string.Empty + UI_Inventory.GetInvenCollectName[5] + " " + iRockCollectQuestValue[4] + "개를 채집해오라고 한다\n발견 장소 : ???", string.Empty + UI_Inventory.GetInvenCollectName[6] + " " + iRockCollectQuestValue[5] + "개를 채집해오라고 한다\n발견 장소 : 미궁", string.Empty + UI_Inventory.GetInvenCollectName[7] + " " + iRockCollectQuestValue[6] + "개를 채집해오라고 한다\n발견 장소 : ???", string.Empty + UI_Inventory.GetInvenCollectName[8] + " " + iRockCollectQuestValue[7] + "개를 채집해오라고 한다\n발견 장소 : ???", string.Empty + UI_Inventory.GetInvenCollectName[9] + " " + iRockCollectQuestValue[8] + "개를 채집해오라고 한다\n발견 장소 : ???",
		string.Empty + UI_Inventory.GetInvenCollectName[10] + " " + iRockCollectQuestValue[9] + "개를 채집해오라고 한다\n발견 장소 : ???"
	};

	/// <summary>
	/// The three rock reward arrays share the quest index. For example, quest index 9 pays 500
	/// experience, 2500 gold and 8 medals.
	/// </summary>
	public static int[] RockNPC_Reward_EXP = new int[10] { 25, 50, 75, 100, 140, 180, 250, 310, 400, 500 };

	public static int[] RockNPC_Reward_GOLD = new int[10] { 400, 500, 600, 750, 900, 1100, 1300, 1600, 1900, 2500 };

	public static int[] RockNPC_Reward_MEDAL = new int[10] { 3, 4, 4, 5, 5, 6, 6, 7, 7, 8 };

	/// <summary>
	/// As with the tree recipes, only indexes 3, 6 and 9 are nonzero.
	/// </summary>
	public static int[] RockNPC_Reward_RECIPE = new int[10] { 0, 0, 0, 161, 0, 0, 162, 0, 0, 171 };

	/// <summary>
	/// This array has nine entries while the soldier quests run to seventeen, so indexes 9 to 16
	/// lie outside it.
	/// </summary>
	public static string[] str_SoldierStartText = new string[9] { "짧은 시간에 퇴치하시는 걸 보니, 소질이 있으신 거 같습니다", "도와주시니 월드가 정화되고 있습니다!", "필드에 상자를 열면 엄청난 제작서도 획득할 수 있다고 합니다", "던전에는 무서운 보스가 있다고 합니다", "다른 퀘스트가 필요하십니까?\n보기 드문 사냥 실력입니다", "전투군인 체질이신 거 같습니다", "전투가 조금 힘드시면, 무기를 강화하시면 됩니다!", "정예몬스터들은 2배 정도 강하니 조심하십시오!", "이번에는 조금 강력한 몬스터 입니다" };

	/// <summary>
	/// The first seventeen names follow the soldier quest order. All eighteen match the hunter
	/// quest order, where every name but the last carries a prefix. The text arrays repeat these
	/// names as literals instead of reading this array, so a rename has to be made in each of them.
	/// </summary>
	public static string[] str_MonsterName = new string[18]
	{
		"뚜벅이", "개굴이", "우드득", "불불이", "다일", "뿔독", "낙봉이", "라미", "폭시", "쟈키",
		"몽크", "케토스", "왕눈이", "스컬", "해적스컬", "서큐버스", "인큐버스", "서큐버스퀸"
	};

	/// <summary>
	/// Kill counts for the seventeen soldier quests. Four soldier text arrays below read it during
	/// static setup, so it must stay declared above them.
	/// </summary>
	public static int[] iSoldierQuestValue = new int[17]
	{
		10, 13, 15, 17, 18, 23, 25, 30, 30, 35,
		35, 40, 40, 40, 43, 43, 43
	};

	/// <summary>
	/// Soldier level thresholds, paired by index, rising from 0 to 76.
	/// </summary>
	public static int[] iSoldierQuestLevelCondition = new int[17]
	{
		0, 3, 6, 9, 13, 17, 21, 25, 30, 35,
		40, 45, 51, 57, 63, 69, 76
	};

	/// <summary>
	/// Each entry is a literal monster name plus iSoldierQuestValue[i]. For example, index 5 reads
	/// 23.
	/// </summary>
	public static string[] str_SoldierQuestText = new string[17]
	{
		"사냥 퀘스트 : 뚜벅이 " + iSoldierQuestValue[0] + "마리 퇴치하기", "사냥 퀘스트 : 개굴이 " + iSoldierQuestValue[1] + "마리 퇴치하기", "사냥 퀘스트 : 우드득 " + iSoldierQuestValue[2] + "마리 퇴치하기", "사냥 퀘스트 : 불불이 " + iSoldierQuestValue[3] + "마리 퇴치하기", "사냥 퀘스트 : 다일 " + iSoldierQuestValue[4] + "마리 퇴치하기", "사냥 퀘스트 : 뿔독 " + iSoldierQuestValue[5] + "마리 퇴치하기", "사냥 퀘스트 : 낙봉이 " + iSoldierQuestValue[6] + "마리 퇴치하기", "사냥 퀘스트 : 라미 " + iSoldierQuestValue[7] + "마리 퇴치하기", "사냥 퀘스트 : 폭시 " + iSoldierQuestValue[8] + "마리 퇴치하기", "사냥 퀘스트 : 쟈키 " + iSoldierQuestValue[9] + "마리 퇴치하기",
		"사냥 퀘스트 : 몽크 " + iSoldierQuestValue[10] + "마리 퇴치하기", "사냥 퀘스트 : 케토스 " + iSoldierQuestValue[11] + "마리 퇴치하기", "사냥 퀘스트 : 왕눈이 " + iSoldierQuestValue[12] + "마리 퇴치하기", "사냥 퀘스트 : 스컬 " + iSoldierQuestValue[13] + "마리 퇴치하기", "사냥 퀘스트 : 해적스컬 " + iSoldierQuestValue[14] + "마리 퇴치하기", "사냥 퀘스트 : 서큐버스 " + iSoldierQuestValue[15] + "마리 퇴치하기", "사냥 퀘스트 : 인큐버스 " + iSoldierQuestValue[16] + "마리 퇴치하기"
	};

	/// <summary>
	/// Quests come in pairs that share an area: indexes 0 and 1 share the first area, 2 and 3 the
	/// next, and index 16 stands alone in the last area.
	/// </summary>
	public static string[] str_SoldierQuestText2 = new string[17]
	{
		"버들숲1에 뚜벅이 " + iSoldierQuestValue[0] + "마리만 퇴치해주십시오", "버들숲1에 개굴이 " + iSoldierQuestValue[1] + "마리만 퇴치해주십시오", "버들숲2에 우드득 " + iSoldierQuestValue[2] + "마리만 퇴치해주십시오", "버들숲2에 불불이 " + iSoldierQuestValue[3] + "마리만 퇴치해주십시오", "버들숲3에 다일 " + iSoldierQuestValue[4] + "마리만 퇴치해주십시오", "버들숲3에 뿔독 " + iSoldierQuestValue[5] + "마리만 퇴치해주십시오", "캐니언1에 낙봉이 " + iSoldierQuestValue[6] + "마리만 퇴치해주십시오", "캐니언1에 라미 " + iSoldierQuestValue[7] + "마리만 퇴치해주십시오", "캐니언2에 폭시 " + iSoldierQuestValue[8] + "마리만 퇴치해주십시오", "캐니언2에 쟈키 " + iSoldierQuestValue[9] + "마리만 퇴치해주십시오",
		"캐니언3에 몽크 " + iSoldierQuestValue[10] + "마리만 퇴치해주십시오", "캐니언3에 케토스 " + iSoldierQuestValue[11] + "마리만 퇴치해주십시오", "미궁1에 왕눈이 " + iSoldierQuestValue[12] + "마리만 퇴치해주십시오", "미궁1에 스컬 " + iSoldierQuestValue[13] + "마리만 퇴치해주십시오", "미궁2에 해적스컬 " + iSoldierQuestValue[14] + "마리만 퇴치해주십시오", "미궁2에 서큐버스 " + iSoldierQuestValue[15] + "마리만 퇴치해주십시오", "미궁3에 인큐버스 " + iSoldierQuestValue[16] + "마리만 퇴치해주십시오"
	};

	/// <summary>
	/// Only eight completion lines exist for seventeen quests, and the count differs from the nine
	/// opening lines, so these two arrays cannot share the same range of indexes.
	/// </summary>
	public static string[] str_SoldierRewardText = new string[8] { "전투 실력이 대단합니다", "마을을 위해 항상 감사합니다", "벌써 퇴치하셨습니까?", "감사합니다!", "이번에도 빠르게 완료 해주시다니, 감사합니다!", "이번에는 조금 힘드셨을텐데 대단합니다", "잘 따라와 주셔서 감사합니다", "이번 몬스터도 문제없군요" };

	/// <summary>
	/// Titles for the seventeen soldier quests, in the same order as the monster names.
	/// </summary>
	public static string[] str_SoldierNPC_QuestName_QUESTLIST = new string[17]
	{
		"[사냥] 뚜벅이 퇴치!", "[사냥] 개굴이 퇴치!", "[사냥] 우드득 퇴치!", "[사냥] 불불이 퇴치!", "[사냥] 다일 퇴치!", "[사냥] 뿔독 퇴치!", "[사냥] 낙봉이 퇴치!", "[사냥] 라미 퇴치!", "[사냥] 폭시 퇴치!", "[사냥] 쟈키 퇴치!",
		"[사냥] 몽크 퇴치!", "[사냥] 케토스 퇴치!", "[사냥] 왕눈이 퇴치!", "[사냥] 스컬 퇴치!", "[사냥] 해적스컬 퇴치!", "[사냥] 서큐버스 퇴치!", "[사냥] 인큐버스 퇴치!"
	};

	/// <summary>
	/// The area names here are separate literals that repeat those in the request text, so changing
	/// a place means editing both arrays.
	/// </summary>
	public static string[] str_SoldierNPC_QuestDetail_QUESTLIST = new string[17]
	{
		"뚜벅이 " + iSoldierQuestValue[0] + "마리를 퇴치해오라고 한다\n발견 장소 : 버들숲1", "개굴이 " + iSoldierQuestValue[1] + "마리를 퇴치해오라고 한다\n발견 장소 : 버들숲1", "우드득 " + iSoldierQuestValue[2] + "마리를 퇴치해오라고 한다\n발견 장소 : 버들숲2", "불불이 " + iSoldierQuestValue[3] + "마리를 퇴치해오라고 한다\n발견 장소 : 버들숲2", "다일 " + iSoldierQuestValue[4] + "마리를 퇴치해오라고 한다\n발견 장소 : 버들숲3", "뿔독 " + iSoldierQuestValue[5] + "마리를 퇴치해오라고 한다\n발견 장소 : 버들숲3", "낙봉이 " + iSoldierQuestValue[6] + "마리를 퇴치해오라고 한다\n발견 장소 : 캐니언1", "라미 " + iSoldierQuestValue[7] + "마리를 퇴치해오라고 한다\n발견 장소 : 캐니언1", "폭시 " + iSoldierQuestValue[8] + "마리를 퇴치해오라고 한다\n발견 장소 : 캐니언2", "쟈키 " + iSoldierQuestValue[9] + "마리를 퇴치해오라고 한다\n발견 장소 : 캐니언2",
		"몽크 " + iSoldierQuestValue[10] + "마리를 퇴치해오라고 한다\n발견 장소 : 캐니언3", "케토스 " + iSoldierQuestValue[11] + "마리를 퇴치해오라고 한다\n발견 장소 : 캐니언3", "왕눈이 " + iSoldierQuestValue[12] + "마리를 퇴치해오라고 한다\n발견 장소 : 미궁1", "스컬 " + iSoldierQuestValue[13] + "마리를 퇴치해오라고 한다\n발견 장소 : 미궁1", "해적스컬 " + iSoldierQuestValue[14] + "마리를 퇴치해오라고 한다\n발견 장소 : 미궁2", "서큐버스 " + iSoldierQuestValue[15] + "마리를 퇴치해오라고 한다\n발견 장소 : 미궁2", "인큐버스 " + iSoldierQuestValue[16] + "마리를 퇴치해오라고 한다\n발견 장소 : 미궁3"
	};

	/// <summary>
	/// The three soldier reward arrays have seventeen entries each. For example, index 10 pays 610
	/// experience, 2100 gold and 7 medals.
	/// </summary>
	public static int[] SoldierNPC_Reward_EXP = new int[17]
	{
		20, 50, 75, 100, 140, 180, 250, 310, 400, 500,
		610, 720, 830, 940, 1060, 1200, 1380
	};

	public static int[] SoldierNPC_Reward_GOLD = new int[17]
	{
		300, 400, 500, 600, 850, 1000, 1200, 1400, 1600, 1800,
		2100, 2400, 2700, 3000, 3300, 3600, 4000
	};

	public static int[] SoldierNPC_Reward_MEDAL = new int[17]
	{
		3, 3, 4, 4, 5, 5, 6, 6, 7, 7,
		7, 8, 8, 8, 9, 9, 9
	};

	/// <summary>
	/// Nine opening lines cover eighteen hunter quests, so indexes 9 to 17 lie outside this array.
	/// </summary>
	public static string[] str_HunterStartText = new string[9] { "보스몬스터들은 특별한 아이템을 드랍한다고하네", "무기의 특수효과에는 공격시 범위마법이 나가는 것도 있다네", "특급전사가 되는 길은 쉽지는 않다네", "나중에 특급전사 선발대회에 추천서를 넣어주겠네!", "이번 정예 몬스터는 쉽지 않을 걸세", "정예몬스터는 사실 돌연변이야, 조심하는 게 좋을 거야", "정예몬스터는 더 좋은 아이템을 드랍하지", "이번에는 조금 힘들 거야", "정예몬스터는 쉽게 모습을 드러내지 않아" };

	/// <summary>
	/// The counts rise from 3 to 9 across indexes 0 to 16, then drop back to 3 at index 17.
	/// </summary>
	public static int[] iHunterQuestValue = new int[18]
	{
		3, 3, 3, 4, 4, 4, 5, 5, 5, 6,
		6, 6, 7, 7, 8, 8, 9, 3
	};

	/// <summary>
	/// Strings paired with the hunter quests by index. Indexes 0 to 16 follow one naming pattern
	/// and index 17 a different one.
	/// </summary>
	public static string[] iHunterEnemyThumbName = new string[18]
	{
		"enemyM_1_1", "enemyM_1_2", "enemyM_1_3", "enemyM_1_4", "enemyM_1_5", "enemyM_1_6", "enemyM_2_1", "enemyM_2_2", "enemyM_2_3", "enemyM_2_4",
		"enemyM_2_5", "enemyM_2_6", "enemyM_3_1", "enemyM_3_2", "enemyM_3_3", "enemyM_3_4", "enemyM_3_5", "boss_01"
	};

	/// <summary>
	/// Hunter level thresholds rise to 84 at index 17, the highest threshold in this class.
	/// </summary>
	public static int[] iHunterLevelCondition = new int[18]
	{
		0, 5, 8, 11, 15, 19, 23, 27, 32, 37,
		42, 47, 52, 58, 64, 70, 76, 84
	};

	/// <summary>
	/// A short form of each hunter task, giving the name followed by the count. For example, index
	/// 3 reads iHunterQuestValue[3], which is 4.
	/// </summary>
	public static string[] str_HunterQuestText = new string[18]
	{
		"정예뚜벅이 " + iHunterQuestValue[0] + "마리", "정예개굴이 " + iHunterQuestValue[1] + "마리", "정예우드득 " + iHunterQuestValue[2] + "마리", "정예불불이 " + iHunterQuestValue[3] + "마리", "정예다일 " + iHunterQuestValue[4] + "마리", "정예뿔독 " + iHunterQuestValue[5] + "마리", "정예낙봉이 " + iHunterQuestValue[6] + "마리", "정예라미 " + iHunterQuestValue[7] + "마리", "정예폭시 " + iHunterQuestValue[8] + "마리", "정예쟈키 " + iHunterQuestValue[9] + "마리",
		"정예몽크 " + iHunterQuestValue[10] + "마리", "정예케토스 " + iHunterQuestValue[11] + "마리", "정예왕눈이 " + iHunterQuestValue[12] + "마리", "정예스컬 " + iHunterQuestValue[13] + "마리", "정예해적스컬 " + iHunterQuestValue[14] + "마리", "정예서큐버스 " + iHunterQuestValue[15] + "마리", "정예인큐버스 " + iHunterQuestValue[16] + "마리", "서큐버스퀸 " + iHunterQuestValue[17] + "마리"
	};

	/// <summary>
	/// The request wording with its area. The last two entries share the final area, unlike the
	/// soldier list, where index 16 stands alone there.
	/// </summary>
	public static string[] str_HunterQuestText2 = new string[18]
	{
		"버들숲1에 정예뚜벅이 " + iHunterQuestValue[0] + "마리만 퇴치해주십시오", "버들숲1에 정예개굴이 " + iHunterQuestValue[1] + "마리만 퇴치해주십시오", "버들숲2에 정예우드득 " + iHunterQuestValue[2] + "마리만 퇴치해주십시오", "버들숲2에 정예불불이 " + iHunterQuestValue[3] + "마리만 퇴치해주십시오", "버들숲3에 정예다일 " + iHunterQuestValue[4] + "마리만 퇴치해주십시오", "버들숲3에 정예뿔독 " + iHunterQuestValue[5] + "마리만 퇴치해주십시오", "캐니언1에 정예낙봉이 " + iHunterQuestValue[6] + "마리만 퇴치해주십시오", "캐니언1에 정예라미 " + iHunterQuestValue[7] + "마리만 퇴치해주십시오", "캐니언2에 정예폭시 " + iHunterQuestValue[8] + "마리만 퇴치해주십시오", "캐니언2에 정예쟈키 " + iHunterQuestValue[9] + "마리만 퇴치해주십시오",
		"캐니언3에 정예몽크 " + iHunterQuestValue[10] + "마리만 퇴치해주십시오", "캐니언3에 정예케토스 " + iHunterQuestValue[11] + "마리만 퇴치해주십시오", "미궁1에 정예왕눈이 " + iHunterQuestValue[12] + "마리만 퇴치해주십시오", "미궁1에 정예스컬 " + iHunterQuestValue[13] + "마리만 퇴치해주십시오", "미궁2에 정예해적스컬 " + iHunterQuestValue[14] + "마리만 퇴치해주십시오", "미궁2에 정예서큐버스 " + iHunterQuestValue[15] + "마리만 퇴치해주십시오", "미궁3에 정예인큐버스 " + iHunterQuestValue[16] + "마리만 퇴치해주십시오", "미궁3에 서큐버스퀸 " + iHunterQuestValue[17] + "마리만 퇴치해주십시오"
	};

	/// <summary>
	/// Nine completion lines cover eighteen hunter quests.
	/// </summary>
	public static string[] str_HunterRewardText = new string[9] { "전투 실력이 대단한데..", "의뢰인들이 덕분에 만족하더군", "상처 하나 없이 완료하였군!", "고맙군..!", "벌써 현상금수배를 완료했는가?", "나의 전성기를 보는 듯하군", "젊음이 좋긴 좋나 보군", "이번에는 조금 힘들었을텐데 대단하군..", "벌써 처치 했다고!?" };

	/// <summary>
	/// Titles for the eighteen hunter quests. Index 17 carries no prefix before the monster name.
	/// </summary>
	public static string[] str_HunterNPC_QuestName_QUESTLIST = new string[18]
	{
		"[현상금] 정예뚜벅이 퇴치!", "[현상금] 정예개굴이 퇴치!", "[현상금] 정예우드득 퇴치!", "[현상금] 정예불불이 퇴치!", "[현상금] 정예다일 퇴치!", "[현상금] 정예뿔독 퇴치!", "[현상금] 정예낙봉이 퇴치!", "[현상금] 정예라미 퇴치!", "[현상금] 정예폭시 퇴치!", "[현상금] 정예쟈키 퇴치!",
		"[현상금] 정예몽크 퇴치!", "[현상금] 정예케토스 퇴치!", "[현상금] 정예왕눈이 퇴치!", "[현상금] 정예스컬 퇴치!", "[현상금] 정예해적스컬 퇴치!", "[현상금] 정예서큐버스 퇴치!", "[현상금] 정예인큐버스 퇴치!", "[현상금] 서큐버스퀸 퇴치!"
	};

	/// <summary>
	/// The area of each hunter quest stored as data. The hunter request and detail strings embed
	/// their own copies of these places and do not read this array, so a change must be made in all
	/// three.
	/// </summary>
	public static string[] str_HunterMonsterPlace = new string[18]
	{
		"버들숲1", "버들숲1", "버들숲2", "버들숲2", "버들숲3", "버들숲3", "캐니언1", "캐니언1", "캐니언2", "캐니언2",
		"캐니언3", "캐니언3", "미궁1", "미궁1", "미궁2", "미궁2", "미궁3", "미궁3"
	};

	/// <summary>
	/// Each entry is the name, iHunterQuestValue[i], then "\n" and the area. The area literals
	/// match str_HunterMonsterPlace at the same index.
	/// </summary>
	public static string[] str_HunterNPC_QuestDetail_QUESTLIST = new string[18]
	{
		"정예뚜벅이 " + iHunterQuestValue[0] + "마리를 퇴치해오라고 한다\n발견 장소 : 버들숲1", "정예개굴이 " + iHunterQuestValue[1] + "마리를 퇴치해오라고 한다\n발견 장소 : 버들숲1", "정예우드득 " + iHunterQuestValue[2] + "마리를 퇴치해오라고 한다\n발견 장소 : 버들숲2", "정예불불이 " + iHunterQuestValue[3] + "마리를 퇴치해오라고 한다\n발견 장소 : 버들숲2", "정예다일 " + iHunterQuestValue[4] + "마리를 퇴치해오라고 한다\n발견 장소 : 버들숲3", "정예뿔독 " + iHunterQuestValue[5] + "마리를 퇴치해오라고 한다\n발견 장소 : 버들숲3", "정예낙봉이 " + iHunterQuestValue[6] + "마리를 퇴치해오라고 한다\n발견 장소 : 캐니언1", "정예라미 " + iHunterQuestValue[7] + "마리를 퇴치해오라고 한다\n발견 장소 : 캐니언1", "정예폭시 " + iHunterQuestValue[8] + "마리를 퇴치해오라고 한다\n발견 장소 : 캐니언2", "정예쟈키 " + iHunterQuestValue[9] + "마리를 퇴치해오라고 한다\n발견 장소 : 캐니언2",
		"정예몽크 " + iHunterQuestValue[10] + "마리를 퇴치해오라고 한다\n발견 장소 : 캐니언3", "정예케토스 " + iHunterQuestValue[11] + "마리를 퇴치해오라고 한다\n발견 장소 : 캐니언3", "정예왕눈이 " + iHunterQuestValue[12] + "마리를 퇴치해오라고 한다\n발견 장소 : 미궁1", "정예스컬 " + iHunterQuestValue[13] + "마리를 퇴치해오라고 한다\n발견 장소 : 미궁1", "정예해적스컬 " + iHunterQuestValue[14] + "마리를 퇴치해오라고 한다\n발견 장소 : 미궁2", "정예서큐버스 " + iHunterQuestValue[15] + "마리를 퇴치해오라고 한다\n발견 장소 : 미궁2", "정예인큐버스 " + iHunterQuestValue[16] + "마리를 퇴치해오라고 한다\n발견 장소 : 미궁3", "서큐버스퀸 " + iHunterQuestValue[17] + "마리를 퇴치해오라고 한다\n발견 장소 : 미궁3"
	};

	/// <summary>
	/// Hunter rewards are paid in jewels, medals and experience, eighteen entries each. For
	/// example, index 17 pays 8 jewels, 10 medals and 1600 experience.
	/// </summary>
	public static int[] HunterNPC_Reward_JEWEL = new int[18]
	{
		2, 2, 3, 3, 3, 4, 4, 4, 5, 5,
		5, 6, 6, 6, 7, 7, 7, 8
	};

	public static int[] HunterNPC_Reward_MEDAL = new int[18]
	{
		3, 3, 4, 4, 5, 5, 6, 6, 7, 7,
		7, 8, 8, 8, 9, 9, 9, 10
	};

	public static int[] HunterNPC_Reward_EXP = new int[18]
	{
		25, 50, 75, 100, 140, 180, 250, 310, 400, 500,
		610, 720, 830, 940, 1060, 1200, 1380, 1600
	};

	/// <summary>
	/// Fish counts are not ordered by difficulty: index 9 asks for 7 while index 19 asks for only
	/// 2.
	/// </summary>
	public static int[] iFishCollectQuestValue = new int[20]
	{
		4, 5, 5, 5, 6, 6, 5, 6, 5, 7,
		5, 6, 7, 4, 5, 6, 7, 5, 4, 2
	};

	/// <summary>
	/// Fish level thresholds, paired by index, rising from 0 to 89.
	/// </summary>
	public static int[] iFishCollectLevelCondition = new int[20]
	{
		0, 3, 6, 9, 12, 16, 20, 24, 28, 33,
		38, 43, 48, 53, 59, 65, 71, 77, 83, 89
	};

	/// <summary>
	/// Every fish text array below reads these twenty names, so this array and
	/// iFishCollectQuestValue must stay declared above them.
	/// </summary>
	public static string[] str_FishQuestName = new string[20]
	{
		"송사리", "미꾸라지", "붕어", "멸치", "가리비", "키조개", "메기", "장어", "배스", "복어",
		"꽁치", "전복", "왕소라", "가물치", "감성돔", "가오리", "참치", "개복치", "철갑상어", "청상아리"
	};

	/// <summary>
	/// Opening lines, with index 0 empty. Index 0 of the fish completion array below does hold
	/// text.
	/// </summary>
	public static string[] str_FishNPCStartText = new string[20]
	{
		string.Empty, "같은 물이라도 여러 물고기가 잡힐수있다는거 명심하세요", "낚시가 잘 안되면, 대장장이에게 낚싯대를 구매해보세요", "어떤 미끼를 쓰느냐에 따라 낚는 물고기가 달라질 수 있어요", "조개 구이가 더 좋아요? 조개찜이 더 좋아요?", "저는 팔뚝만한 키조개를 잡아본적이 있어요", "요새 메기매운탕이 주민들 사이에서 가장 인기메뉴에요", "저희집 장어가 다른곳보다 두배는 힘이 좋답니다", "낚시는 뭐니뭐니 해도 손맛이 짱이죠!", "복어는 보기보다 위험한 아이니까 손조심하세요!",
		"요즘 살이오른 꽁치를 보기가 어렵더라구요", "저희 마누라가 제일 좋아하는 해산물이 바로 전복이에요", "소라를 귀에대고 바닷소리를 들어보셨나요? 휴양지가 따로 없죠", "몸보신이 필요하시다면 장어도 좋지만, 가물치도 최고죠!", "낚시꾼의 로망, 감성돔을 낚아와 주시겠어요?", "가오리 얼굴 자세히 보시면 생각보다 귀엽답니다", "참치는 부위별로 가격이 천차만별이에요", "살아서 잡혀온 개복치를 보고싶어요", "이번에는 고생 좀 하실거에요. 인내심을 갖고 기다려보세요!", "소문으로는 그 어딘가에 난폭한 상어가 산다던데,\n과연 잡아올 수 있을까요?"
	};

	/// <summary>
	/// Each entry is str_FishQuestName[i], a space and iFishCollectQuestValue[i]. For example,
	/// index 9 gives the tenth name with a count of 7.
	/// </summary>
	public static string[] str_FishNPC_QuestText = new string[20]
	{
		"낚시 퀘스트 : " + str_FishQuestName[0] + " " + iFishCollectQuestValue[0] + "마리 낚아오기", "낚시 퀘스트 : " + str_FishQuestName[1] + " " + iFishCollectQuestValue[1] + "마리 낚아오기", "낚시 퀘스트 : " + str_FishQuestName[2] + " " + iFishCollectQuestValue[2] + "마리 낚아오기", "낚시 퀘스트 : " + str_FishQuestName[3] + " " + iFishCollectQuestValue[3] + "마리 낚아오기", "낚시 퀘스트 : " + str_FishQuestName[4] + " " + iFishCollectQuestValue[4] + "마리 낚아오기", "낚시 퀘스트 : " + str_FishQuestName[5] + " " + iFishCollectQuestValue[5] + "마리 낚아오기", "낚시 퀘스트 : " + str_FishQuestName[6] + " " + iFishCollectQuestValue[6] + "마리 낚아오기", "낚시 퀘스트 : " + str_FishQuestName[7] + " " + iFishCollectQuestValue[7] + "마리 낚아오기", "낚시 퀘스트 : " + str_FishQuestName[8] + " " + iFishCollectQuestValue[8] + "마리 낚아오기", "낚시 퀘스트 : " + str_FishQuestName[9] + " " + iFishCollectQuestValue[9] + "마리 낚아오기",
		"낚시 퀘스트 : " + str_FishQuestName[10] + " " + iFishCollectQuestValue[10] + "마리 낚아오기", "낚시 퀘스트 : " + str_FishQuestName[11] + " " + iFishCollectQuestValue[11] + "마리 낚아오기", "낚시 퀘스트 : " + str_FishQuestName[12] + " " + iFishCollectQuestValue[12] + "마리 낚아오기", "낚시 퀘스트 : " + str_FishQuestName[13] + " " + iFishCollectQuestValue[13] + "마리 낚아오기", "낚시 퀘스트 : " + str_FishQuestName[14] + " " + iFishCollectQuestValue[14] + "마리 낚아오기", "낚시 퀘스트 : " + str_FishQuestName[15] + " " + iFishCollectQuestValue[15] + "마리 낚아오기", "낚시 퀘스트 : " + str_FishQuestName[16] + " " + iFishCollectQuestValue[16] + "마리 낚아오기", "낚시 퀘스트 : " + str_FishQuestName[17] + " " + iFishCollectQuestValue[17] + "마리 낚아오기", "낚시 퀘스트 : " + str_FishQuestName[18] + " " + iFishCollectQuestValue[18] + "마리 낚아오기", "낚시 퀘스트 : " + str_FishQuestName[19] + " " + iFishCollectQuestValue[19] + "마리 낚아오기"
	};

	/// <summary>
	/// Each entry holds the request, then "\n" and a hint. The same hint sentences are repeated
	/// verbatim in the detail array below, so any edit has to be made in both.
	/// </summary>
	public static string[] str_FIshNPC_QuestText2 = new string[20]
	{
		str_FishQuestName[0] + " " + iFishCollectQuestValue[0] + "마리만 낚아와주세요\n버들숲1에서 잡힌다는 소리를 들었어요..", str_FishQuestName[1] + " " + iFishCollectQuestValue[1] + "마리만 낚아와주세요\n버들숲1에서 잡아본적이있어요", str_FishQuestName[2] + " " + iFishCollectQuestValue[2] + "마리만 낚아와주세요\n버들숲2에서 잡을수있을거에요", str_FishQuestName[3] + " " + iFishCollectQuestValue[3] + "마리만 낚아와주세요\n버들숲3에서 잡힌다는 소문이 있어요", str_FishQuestName[4] + " " + iFishCollectQuestValue[4] + "마리만 낚아와주세요\n버들마을에 있는 바다 근처에서 잡혀요!", str_FishQuestName[5] + " " + iFishCollectQuestValue[5] + "마리만 낚아와주세요\n버들숲3에서 발견한적이었어요", str_FishQuestName[6] + " " + iFishCollectQuestValue[6] + "마리만 낚아와주세요\n버들숲2로 가보세요", str_FishQuestName[7] + " " + iFishCollectQuestValue[7] + "마리만 낚아와주세요\n버들숲1 연못에서 잡혀요", str_FishQuestName[8] + " " + iFishCollectQuestValue[8] + "마리만 낚아와주세요\n버들숲2 연못에서 잡아봤어요", str_FishQuestName[9] + " " + iFishCollectQuestValue[9] + "마리만 낚아와주세요\n캐니언2에서 잡혀요. 조심하세요",
		str_FishQuestName[10] + " " + iFishCollectQuestValue[10] + "마리만 낚아와주세요\n버들마을에 있는 바다 근처에서 잡혀요!", str_FishQuestName[11] + " " + iFishCollectQuestValue[11] + "마리만 낚아와주세요\n무시무시한 미궁2에서 잡힌다는 제보를 받았어요", str_FishQuestName[12] + " " + iFishCollectQuestValue[12] + "마리만 낚아와주세요\n버들마을에 있는 바다 근처에서 잡혀요!", str_FishQuestName[13] + " " + iFishCollectQuestValue[13] + "마리만 낚아와주세요\n버들숲3에 잡힌데요", str_FishQuestName[14] + " " + iFishCollectQuestValue[14] + "마리만 낚아와주세요\n검색해보았는데, 캐니언2에 잡힌데요", str_FishQuestName[15] + " " + iFishCollectQuestValue[15] + "마리만 낚아와주세요\n캐니언2로 가보세요. 빠질수있으니 조심하구요", str_FishQuestName[16] + " " + iFishCollectQuestValue[16] + "마리만 낚아와주세요\n버들마을에 있는 바다 근처에서 잡혀요!", str_FishQuestName[17] + " " + iFishCollectQuestValue[17] + "마리만 낚아와주세요\n캐니언2에서 잡은사람을 보았어요", str_FishQuestName[18] + " " + iFishCollectQuestValue[18] + "마리만 낚아와주세요\n버들숲3에서 가끔 잡힌데요..", str_FishQuestName[19] + " " + iFishCollectQuestValue[19] + "마리만 낚아와주세요\n잘은 모르겠지만..캐니언2에서 울음소리가 났어요"
	};

	/// <summary>
	/// Twenty completion lines, one for each fish quest, including index 0.
	/// </summary>
	public static string[] str_FishNPCRewardText = new string[20]
	{
		"오호! 쉽지않았을텐데 제법인데요?", "미꾸라지 힘이 대단하네요!", "붕어가 정말 싱싱해요!", "이렇게 큰 멸치는 처음봐요...", "개인적으로 가리비 구이를 엄청 좋아해요!", "엄청 큰 키조개네요!!", "메기가 아직도 팔팔하네요", "대단한 장어군요. 감사해요", "배스 손맛이 대단하죠?", "어려운 복어를 벌써 잡았어요?",
		"꽁치 고마워요!", "이렇게 귀한 전복을!", "왕소라.. 정말 크네요", "정말 싱싱한 가물치에요", "감성돔은 없어서 못팔아요!", "가오리 제법 큰 데요?", "잡아오신 참치는 A급이에요", "개복치 정말 귀여워요", "철갑상어는 민물에 사는거 알고있었네요?", "청상아리를 진짜 잡았네요?!"
	};

	/// <summary>
	/// Each title wraps str_FishQuestName[i] in a fixed prefix and suffix.
	/// </summary>
	public static string[] str_FishNPC_QuestName_QUESTLIST = new string[20]
	{
		"[낚시] " + str_FishQuestName[0] + " 낚기!", "[낚시] " + str_FishQuestName[1] + " 낚기!", "[낚시] " + str_FishQuestName[2] + " 낚기!", "[낚시] " + str_FishQuestName[3] + " 낚기!", "[낚시] " + str_FishQuestName[4] + " 낚기!", "[낚시] " + str_FishQuestName[5] + " 낚기!", "[낚시] " + str_FishQuestName[6] + " 낚기!", "[낚시] " + str_FishQuestName[7] + " 낚기!", "[낚시] " + str_FishQuestName[8] + " 낚기!", "[낚시] " + str_FishQuestName[9] + " 낚기!",
		"[낚시] " + str_FishQuestName[10] + " 낚기!", "[낚시] " + str_FishQuestName[11] + " 낚기!", "[낚시] " + str_FishQuestName[12] + " 낚기!", "[낚시] " + str_FishQuestName[13] + " 낚기!", "[낚시] " + str_FishQuestName[14] + " 낚기!", "[낚시] " + str_FishQuestName[15] + " 낚기!", "[낚시] " + str_FishQuestName[16] + " 낚기!", "[낚시] " + str_FishQuestName[17] + " 낚기!", "[낚시] " + str_FishQuestName[18] + " 낚기!", "[낚시] " + str_FishQuestName[19] + " 낚기!"
	};

	/// <summary>
	/// Uses the same name, count and hint as the request text, with a label placed before the hint.
	/// </summary>
	public static string[] str_FishNPC_QuestDetail_QUESTLIST = new string[20]
	{
		string.Empty + str_FishQuestName[0] + " " + iFishCollectQuestValue[0] + "마리만 낚아오라고 한다\n낚시 제보 : 버들숲1에서 잡힌다는 소리를 들었어요..", string.Empty + str_FishQuestName[1] + " " + iFishCollectQuestValue[1] + "마리만 낚아오라고 한다\n낚시 제보 : 버들숲1에서 잡아본적이있어요", string.Empty + str_FishQuestName[2] + " " + iFishCollectQuestValue[2] + "마리만 낚아오라고 한다\n낚시 제보 : 버들숲2에서 잡을수있을거에요", string.Empty + str_FishQuestName[3] + " " + iFishCollectQuestValue[3] + "마리만 낚아오라고 한다\n낚시 제보 : 버들숲3에서 잡힌다는 소문이 있어요", string.Empty + str_FishQuestName[4] + " " + iFishCollectQuestValue[4] + "마리만 낚아오라고 한다\n낚시 제보 : 버들마을에 있는 바다 근처에서 잡혀요!", string.Empty + str_FishQuestName[5] + " " + iFishCollectQuestValue[5] + "마리만 낚아오라고 한다\n낚시 제보 : 버들숲3에서 발견한적이었어요", string.Empty + str_FishQuestName[6] + " " + iFishCollectQuestValue[6] + "마리만 낚아오라고 한다\n낚시 제보 : 버들숲2로 가보세요", string.Empty + str_FishQuestName[7] + " " + iFishCollectQuestValue[7] + "마리만 낚아오라고 한다\n낚시 제보 : 버들숲1 연못에서 잡혀요", string.Empty + str_FishQuestName[8] + " " + iFishCollectQuestValue[8] + "마리만 낚아오라고 한다\n낚시 제보 : 버들숲2 연못에서 잡아봤어요", string.Empty + str_FishQuestName[9] + " " + iFishCollectQuestValue[9] + "마리만 낚아오라고 한다\n낚시 제보 : 캐니언2에서 잡혀요. 조심하세요",
		string.Empty + str_FishQuestName[10] + " " + iFishCollectQuestValue[10] + "마리만 낚아오라고 한다\n낚시 제보 : 버들마을에 있는 바다 근처에서 잡혀요!", string.Empty + str_FishQuestName[11] + " " + iFishCollectQuestValue[11] + "마리만 낚아오라고 한다\n낚시 제보 : 무시무시한 미궁2에서 잡힌다는 제보를 받았어요", string.Empty + str_FishQuestName[12] + " " + iFishCollectQuestValue[12] + "마리만 낚아오라고 한다\n낚시 제보 : 버들마을에 있는 바다 근처에서 잡혀요!", string.Empty + str_FishQuestName[13] + " " + iFishCollectQuestValue[13] + "마리만 낚아오라고 한다\n낚시 제보 : 버들숲3에 잡힌데요", string.Empty + str_FishQuestName[14] + " " + iFishCollectQuestValue[14] + "마리만 낚아오라고 한다\n낚시 제보 : 검색해보았는데, 캐니언2에 잡힌데요", string.Empty + str_FishQuestName[15] + " " + iFishCollectQuestValue[15] + "마리만 낚아오라고 한다\n낚시 제보 : 캐니언2로 가보세요. 빠질수있으니 조심하구요", string.Empty + str_FishQuestName[16] + " " + iFishCollectQuestValue[16] + "마리만 낚아오라고 한다\n낚시 제보 : 버들마을에 있는 바다 근처에서 잡혀요!", string.Empty + str_FishQuestName[17] + " " + iFishCollectQuestValue[17] + "마리만 낚아오라고 한다\n낚시 제보 : 캐니언2에서 잡은사람을 보았어요",
		string.Empty + str_FishQuestName[18] + " " + iFishCollectQuestValue[18] + "마리만 낚아오라고 한다\n낚시 제보 : 버들숲3에서 가끔 잡힌데요..", string.Empty + str_FishQuestName[19] + " " + iFishCollectQuestValue[19] + "마리만 낚아오라고 한다\n낚시 제보 : 잘은 모르겠지만..캐니언2에서 울음소리가 났어요"
	};

	/// <summary>
	/// The three fish reward arrays have twenty entries each. For example, index 14 pays 1200
	/// experience, 3300 gold and 9 medals.
	/// </summary>
	public static int[] FishNPC_Reward_EXP = new int[20]
	{
		30, 55, 75, 100, 140, 180, 220, 280, 350, 430,
		580, 720, 860, 1040, 1200, 1400, 1600, 1800, 2050, 2300
	};

	public static int[] FishNPC_Reward_GOLD = new int[20]
	{
		300, 400, 500, 600, 850, 1000, 1200, 1400, 1600, 1800,
		2100, 2400, 2700, 3000, 3300, 3600, 4000, 4300, 4600, 4900
	};

	public static int[] FishNPC_Reward_MEDAL = new int[20]
	{
		3, 3, 4, 4, 5, 5, 6, 6, 7, 7,
		7, 8, 8, 8, 9, 9, 9, 10, 10, 10
	};

	/// <summary>
	/// Only indexes 4, 9 and 14 hold nonzero values, and every other entry is 0.
	/// </summary>
	public static int[] FishNPC_Reward_RECIPE = new int[20]
	{
		0, 0, 0, 0, 211, 0, 0, 0, 0, 212,
		0, 0, 0, 0, 221, 0, 0, 0, 0, 0
	};

	/// <summary>
	/// Maps a sparse fish code to a consecutive position. Codes come in blocks that start at 1, 21,
	/// 41, 61 and 81, and are numbered 1 to 20 in that order. Any code not listed, such as 0, 5, 28
	/// or a negative number, returns 0. For example, 23 gives 7 and 61 gives 18. The result runs
	/// from 1 to 20, while the twenty-entry fish arrays use indexes 0 to 19.
	/// </summary>
	public static int GetFishFlowIndex(int fishIndex)
	{
		switch (fishIndex)
		{
		case 1:
			return 1;
		case 2:
			return 2;
		case 3:
			return 3;
		case 4:
			return 4;
		// The second block, codes 21 to 27, continues the count at 5 and ends at 11.
		case 21:
			return 5;
		case 22:
			return 6;
		case 23:
			return 7;
		case 24:
			return 8;
		case 25:
			return 9;
		case 26:
			return 10;
		case 27:
			return 11;
		// The third block, codes 41 to 46, maps to 12 through 17.
		case 41:
			return 12;
		case 42:
			return 13;
		case 43:
			return 14;
		case 44:
			return 15;
		case 45:
			return 16;
		case 46:
			return 17;
		// The fourth block holds only codes 61 and 62, which map to 18 and 19.
		case 61:
			return 18;
		case 62:
			return 19;
		// Code 81 is the only code in its block and gives the last position, 20.
		case 81:
			return 20;
		// No listed case returns 0, so a result of 0 always means the code was not recognized.
		default:
			return 0;
		}
	}
}
