/*
 * Fills in and pays out a random gift message each time the popup becomes active. OnEnable calls
 * InitPresent, which hides the linked present button, rolls one of ten senders and writes the
 * sender, message and reward labels. The reward is granted at once: gold or jewels go through
 * CommonInfo, and use or etc items go through the item managers. SetItemImage sets the matching
 * icon. The roll runs on every enable, so each reopening grants another reward.
 */
using UnityEngine;

public class UIPresentPopup : MonoBehaviour
{
	
	public UILabel lbl_From;
	public UILabel lbl_FromText;
	
	public UISprite sprite_icon;
	public UILabel lbl_Value;
	/// <summary>
	/// Amount of the last rolled reward. It is reset to 0 before each roll so no earlier amount
	/// carries over.
	/// </summary>
	int Value = 0;
	
	public CommonInfo _commonInfo;
	public UIPresent _uiPresent;
	
	void OnEnable()
	{
		InitPresent();
	}
	
	void InitPresent()
	{
		_uiPresent.gameObject.SetActive(false);
		Value = 0;
		// Integer Random.Range excludes its maximum, so rIndex runs from 0 to 9 and each of the
		// ten cases has a one in ten chance.
		int rIndex = Random.Range(0, 10);
		switch(rIndex)
		{
		case 0:
			lbl_From.text = "버들마을촌장";
			lbl_FromText.text = Global.TempPlayerName + " 모험가여\n마을에 기여하느라 고생이 많네\n작지만 받아두게";
			SetItemImage(0);
			// Gold scales with level. Random.Range(50, 250) gives 50 to 249, so at TempPlayerLevel
			// 10 this case pays 250 to 449. VillageManager01 copies TempPlayerLevel from
			// PLAYER_LEVEL when it sets up the quest notices.
			Value = Random.Range(50, 250) + myPlayer.TempPlayerLevel * 20;
			lbl_Value.text = Utility.SetComma(Value);
			_commonInfo.SetGold(Value);
			break;
		case 1:
			lbl_From.text = "버들마을촌장";
			lbl_FromText.text = "버들마을 사람들과\n함께 준비했다네";
			SetItemImage(0);
			Value = Random.Range(50, 250) + myPlayer.TempPlayerLevel * 25;
			lbl_Value.text = Utility.SetComma(Value);
			_commonInfo.SetGold(Value);
			break;
		case 2:
			lbl_From.text = "가구상인";
			lbl_FromText.text = "더운데 나무캐느라 힘들겠군?\n이거 받고 힘 내시게나!";
			SetItemImage(0);
			Value = Random.Range(50, 250) + myPlayer.TempPlayerLevel * 20;
			lbl_Value.text = Utility.SetComma(Value);
			_commonInfo.SetGold(Value);
			break;
		case 3:
			lbl_From.text = "경비대장";
			lbl_FromText.text = "덕분에 휴식시간이 늘어났습니다\n마을 치안에 조금만 더\n힘내주십시오!";
			SetItemImage(3);
			Value = Random.Range(5,11);
			lbl_Value.text = "체력포션(소)x" + Value;
			// Item rewards add to the stored count by reading it and writing it back; here that
			// adds 5 to 10 of use item 1.
			PlayerUseItemManager.SetUseItemIndex(1, PlayerUseItemManager.GetUseItemIndex(1) + Value);
			break;
		case 4:
			lbl_From.text = "힐러지망생";
			lbl_FromText.text = "저도 언젠가는 힐러로써\n필드에서 전투를 할 수 있겠죠!?";
			SetItemImage(0);
			Value = Random.Range(50, 250) + myPlayer.TempPlayerLevel * 20;
			lbl_Value.text = Utility.SetComma(Value);
			_commonInfo.SetGold(Value);
			break;
		case 5:
			lbl_From.text = "뭉치";
			lbl_FromText.text = "형 우리엄마가\n나처럼 머리잘라준데!\n사각미용실을 찾아가!";
			SetItemImage(2);
			Value = 1;
			lbl_Value.text = "동열쇠x" + Value;
			PlayerEtcItemManager.SetEtcItemIndex(141, PlayerEtcItemManager.GetEtcItemIndex(141) + Value);
			break;
		case 6:
			lbl_From.text = "새벽별게임즈";
			lbl_FromText.text = Global.TempPlayerName + " 모험가님\n" + "포켓월드를 이용해주셔서 감사합니다\n최고의 모험가가 되어주세요";
			SetItemImage(1);
			Value = Random.Range(1, 4);
			lbl_Value.text = Utility.SetComma(Value);
			_commonInfo.SetJewel(Value);
			break;
		case 7:
			lbl_From.text = "새벽별게임즈";
			lbl_FromText.text =	"더운날에는 집에서\n포켓월드가 최고입니다\n작은 선물 받고 즐기세요!";
			SetItemImage(5);
			Value = Random.Range(2, 4);
			lbl_Value.text = "강화석x" + Value;
			PlayerEtcItemManager.SetEtcItemIndex(140, PlayerEtcItemManager.GetEtcItemIndex(140) + Value);
			break;
		case 8:
			lbl_From.text = "광물공예사";
			lbl_FromText.text = "우연히 들었는데\n미궁에서 희귀한 광물이 발견되었다더군!\n구해서 좀 팔아주게나";
			SetItemImage(4);
			Value = Random.Range(2, 5);
			lbl_Value.text = "피로회복제(소)x" + Value;
			PlayerUseItemManager.SetUseItemIndex(31, PlayerUseItemManager.GetUseItemIndex(31) + Value);
			break;
		case 9:
			lbl_From.text = "생선장수";
			lbl_FromText.text = "전설의 물고기를\n잡으려면 좋은 낚싯대도 필요해요!\n잡아서 나에게 구경시켜주세요";
			SetItemImage(0);
			Value = Random.Range(50, 250) + myPlayer.TempPlayerLevel * 22;
			lbl_Value.text = Utility.SetComma(Value);
			_commonInfo.SetGold(Value);
			break;
		}
	}
	
	/// <summary>
	/// Maps an icon index from 0 to 5 to a sprite name and pixel size. Any other index leaves the
	/// sprite and its size unchanged.
	/// </summary>
	public void SetItemImage(int index)
	{
		if(index == 0)
		{
			sprite_icon.spriteName = "gold";
			sprite_icon.width = 46;
			sprite_icon.height = 44;
		}
		else if(index == 1)
		{
			sprite_icon.spriteName = "crystal";
			sprite_icon.width = 43;
			sprite_icon.height = 42;
		}
		else if(index == 2)
		{
			sprite_icon.spriteName = "thumb_key_01";
			sprite_icon.width = 50;
			sprite_icon.height = 50;
		}
		else if(index == 3)
		{
			sprite_icon.spriteName = "thumb_potion01";
			sprite_icon.width = 24;
			sprite_icon.height = 57;
		}
		else if(index == 4)
		{
			sprite_icon.spriteName = "thumb_potion04";
			sprite_icon.width = 24;
			sprite_icon.height = 57;
		}
		else if(index == 5)
		{
			sprite_icon.spriteName = "thumb_upgrade_stone";
			sprite_icon.width = 40;
			sprite_icon.height = 49;
		}
	}
}
