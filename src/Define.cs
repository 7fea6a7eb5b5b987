/// <summary>
/// Named small integers that CollectGauge uses as loop bounds, pool offsets and the wear bonus.
/// </summary>
public class Define {
	public const int CONSTANT_ZERO = 0;
	public const int CONSTANT_ONE = 1;
	public const int CONSTANT_TWO = 2;
	public const int CONSTANT_THREE = 3;
}

// NomalQuestConfirm.TalkType (1 : quest / 2 : dialog)
public enum TALK_TYPE { TYPE_QUEST = 1 }

// 히든/일반 퀘스트 상태 : 0 미수락, -1 진행중(배지), 1 완료
public enum NOMALQUEST_STATE { STATE_NONE = 0, STATE_BADGE = -1, STATE_FINAL = 1 }

// 퀘스트 기타아이템 (다일의이빨 5, 우드득심장 3)
public enum ITEMINDEX { INDEX_ITEM_65 = 3, INDEX_ITEM_67 = 5 }

// 토스트 번호
public enum PLAYER_TYPE { MY_PLAYER = 121 }

// 광고 보상 (1 : 부활)
public enum ADVERTISEMENT_REWARD_TYPE { REWARD_TYPE_FREEJEWEL = 2 }

public enum MY_SPECIAL_DAMAGE { NORMAL, CIRTICAL, COMBO }

// 힐러지망생 회복 비용 (200골드)
public enum GOLD { GOLD_DEATHHEAL = 200 }

// 카카오톡 친구초대 보상
public enum JEWEL { JEWEL_INVITATION = 10 }
