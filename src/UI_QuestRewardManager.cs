/*
 * Plays the quest reward popup: every reward row is parked off to the right, then a coroutine
 * slides in one row per nonzero reward, plays a sound, fills its label and applies the reward.
 * Gold, jewels, medals, recipes and items are granted as their rows appear, but experience is only
 * handed to the exit button, which grants it on close. The exit button stays disabled until the
 * last row has appeared, so the window cannot be closed mid-sequence.
 */
using UnityEngine;
using System.Collections;
using Holoville.HOTween;

public class UI_QuestRewardManager : MonoBehaviour {

	public GameObject g_Reward_EXP01;
	public GameObject g_Reward_GOLD02;
	public GameObject g_Reward_JEWEL02;
	public GameObject g_Reward_MEDAL03;
	public GameObject g_Reward_RECIPE04;
	public GameObject g_Reward_ITEM04;

	public GameObject g_ExitBTN;

	public UILabel lbl_Reward_Exp;
	public UILabel lbl_Reward_Gold;
	public UILabel lbl_Reward_Jewel;
	public UILabel lbl_Reward_Medal;
	public UILabel lbl_Reward_Recipe;
	public UILabel lbl_Reward_Item;

	public UISprite sprite_Recipe;
	public UISprite sprite_Recipe_Icon;

	public UISprite sprite_ItemIcon;

	public CommonInfo _commonInfo;
	public myPlayer _player;

	public UI_QuestRewardExitBTN _rewardExitBTN;

	public void SetQuestReward(int exp, int gold, int jewel, int medal, int recipe, int item)
	{
		// The object is activated before StartCoroutine because Unity cannot start a coroutine on
		// an inactive object.
		gameObject.SetActive(true);
		Utility.ButtonDisable(g_ExitBTN);
		StartCoroutine(_SetQuestReward(exp, gold, jewel, medal, recipe, item));
	}

	private IEnumerator _SetQuestReward(int exp, int gold, int jewel, int medal, int recipe, int item)
	{
		float delay = .4f;
		// Rows start at x 1555 and tween to x 0; gold and jewel share the y 45 slot, and recipe
		// and item share y -65, so each pair is drawn in the same place.
		g_Reward_EXP01.transform.localPosition = new Vector3(1555f, 100f, 0f);
		g_Reward_GOLD02.transform.localPosition = new Vector3(1555f, 45f, 0f);
		g_Reward_JEWEL02.transform.localPosition = new Vector3(1555f, 45f, 0f);
		g_Reward_MEDAL03.transform.localPosition = new Vector3(1555f, -10f, 0f);
		g_Reward_RECIPE04.transform.localPosition = new Vector3(1555f, -65f, 0f);
		g_Reward_ITEM04.transform.localPosition = new Vector3(1555f, -65f, 0f);



		// The first row appears after 0.07 s (0.4 - 0.33); each row shown then waits the full 0.4
		// s, so exp, gold and medal together take about 1.27 s before the exit button unlocks.
		// Values below 1 skip both the row and its wait.
		yield return new WaitForSeconds(delay - .33f);

		if(exp >= 1)
		{
			g_Reward_EXP01.SetActive(true);
			HOTween.To(g_Reward_EXP01.transform, .2f, 
			           new TweenParms()
			           .Prop("localPosition", new Vector3(0,100,0), false)
			           .Ease(EaseType.EaseOutQuad)
			           );
			Sound_Effect_Second.Instance.SOUNDPLAY_EFFECT("slide");
			lbl_Reward_Exp.text = Utility.SetComma(exp);
			// Experience is not granted here; the exit button applies it when clicked.
			_rewardExitBTN.exp = exp;
			
			yield return new WaitForSeconds(delay);
		}

		if(gold >= 1)
		{
			g_Reward_GOLD02.SetActive(true);
			HOTween.To(g_Reward_GOLD02.transform, .2f, 
			           new TweenParms()
			           .Prop("localPosition", new Vector3(0,45,0), false)
			           .Ease(EaseType.EaseOutQuad)
			           );
			Sound_Effect_Second.Instance.SOUNDPLAY_EFFECT("slide");
			lbl_Reward_Gold.text = Utility.SetComma(gold);
			_commonInfo.SetGold(gold);
			yield return new WaitForSeconds(delay);
		}

		if(jewel >= 1)
		{
			g_Reward_JEWEL02.SetActive(true);
			HOTween.To(g_Reward_JEWEL02.transform, .2f, 
			           new TweenParms()
			           .Prop("localPosition", new Vector3(0,45,0), false)
			           .Ease(EaseType.EaseOutQuad)
			           );
			Sound_Effect_Second.Instance.SOUNDPLAY_EFFECT("slide");
			lbl_Reward_Jewel.text = Utility.SetComma(jewel);
			_commonInfo.SetJewel(jewel);
			yield return new WaitForSeconds(delay);
		}

		if(medal >= 1)
		{
			g_Reward_MEDAL03.SetActive(true);
			HOTween.To(g_Reward_MEDAL03.transform, .2f, 
			           new TweenParms()
			           .Prop("localPosition", new Vector3(0,-10,0), false)
			           .Ease(EaseType.EaseOutQuad)
			           );
			Sound_Effect_Second.Instance.SOUNDPLAY_EFFECT("slide");
			lbl_Reward_Medal.text = Utility.SetComma(medal);
			// Medals are added straight to the global total.
			Global.MY_MEDAL += medal;
			yield return new WaitForSeconds(delay);
		}
		
		if(recipe >= 1)
		{
			g_Reward_RECIPE04.SetActive(true);
			HOTween.To(g_Reward_RECIPE04.transform, .2f, 
			           new TweenParms()
			           .Prop("localPosition", new Vector3(0,-65,0), false)
			           .Ease(EaseType.EaseOutQuad)
			           );
			Sound_Effect_Second.Instance.SOUNDPLAY_EFFECT("slide");
			// Marks the recipe's weapon as craftable and turns on the new-content badges on the
			// menu, craft and weapon-craft buttons.
			CraftManager.SetWeaponCraftState(recipe, 1);

			MyCharacter.m_myCharacter.g_MenuNewImage.SetActive(true);
			MyCharacter.m_myCharacter.g_CraftNewImage.SetActive(true);
			MyCharacter.m_myCharacter.g_CraftWeaponNewImage.SetActive(true);

			lbl_Reward_Recipe.text = UI_Inventory.GetInvenWeaponName[recipe] + " 제작서";

			// These IDs get background 2 and the next group gets background 3; any other ID leaves
			// the sprite name the background already had.
			if(recipe == 111 || recipe == 112
			             || recipe == 161 || recipe == 162
			             || recipe == 211 || recipe == 212)
			{
				sprite_Recipe.spriteName = UIRewardItemManager.GetRecipeBgName(2);
			}

			if(recipe == 121 
			             || recipe == 171
			             || recipe == 221)
			{
				sprite_Recipe.spriteName = UIRewardItemManager.GetRecipeBgName(3);
			}

			// The icon is chosen by ID range: up to 150 is an axe, 151 to 200 a pickaxe, and 201
			// to 250 rods; for example, 171 gives the pickaxe icon.
			if(recipe <= 150)
			{
				sprite_Recipe_Icon.spriteName = "recipe_axe";
			}
			else if(recipe <= 200)
			{
				sprite_Recipe_Icon.spriteName = "recipe_pickax";
			}
			else if(recipe <= 250)
			{
				sprite_Recipe_Icon.spriteName = "recipe_rods";
			}

			yield return new WaitForSeconds(delay);
		}


		if(item >= 1)
		{
			g_Reward_ITEM04.SetActive(true);
			HOTween.To(g_Reward_ITEM04.transform, .2f, 
			           new TweenParms()
			           .Prop("localPosition", new Vector3(0,-65,0), false)
			           .Ease(EaseType.EaseOutQuad)
			           );
			Sound_Effect_Second.Instance.SOUNDPLAY_EFFECT("slide");

			// Each item ID sets both the display and a stock change: 140 adds two to key slot 141
			// and 144 adds three to key slot 142, while 32 and 44 add five and three to their own
			// use-item slots.
			if(item == 140)
			{
				lbl_Reward_Item.text = "동열쇠x2";;
				sprite_ItemIcon.spriteName = "thumb_key_01";
				// Each branch sets the icon's pixel size along with its sprite, because the
				// thumbnails differ in shape (52x83 for the potion, 89x67 for the food).
				sprite_ItemIcon.width = 80;
				sprite_ItemIcon.height = 80;
				PlayerEtcItemManager.SetEtcItemIndex(141, PlayerEtcItemManager.GetEtcItemIndex(141) + 2);
			}
			
			if(item == 141)
			{
				lbl_Reward_Item.text = "동열쇠x1";;
				sprite_ItemIcon.spriteName = "thumb_key_01";
				sprite_ItemIcon.width = 80;
				sprite_ItemIcon.height = 80;
				PlayerEtcItemManager.SetEtcItemIndex(141, PlayerEtcItemManager.GetEtcItemIndex(141) + 1);
			}
			else if(item == 142)
			{
				lbl_Reward_Item.text = "은열쇠x1";;
				sprite_ItemIcon.spriteName = "thumb_key_02";
				sprite_ItemIcon.width = 80;
				sprite_ItemIcon.height = 80;
				PlayerEtcItemManager.SetEtcItemIndex(142, PlayerEtcItemManager.GetEtcItemIndex(142) + 1);
			}
			else if(item == 144)
			{
				lbl_Reward_Item.text = "은열쇠x3";;
				sprite_ItemIcon.spriteName = "thumb_key_02";
				sprite_ItemIcon.width = 80;
				sprite_ItemIcon.height = 80;
				PlayerEtcItemManager.SetEtcItemIndex(142, PlayerEtcItemManager.GetEtcItemIndex(142) + 3);
			}
			else if(item == 32)
			{
				lbl_Reward_Item.text = "피로회복제(중)x5";;
				sprite_ItemIcon.spriteName = "thumb_potion05";
				sprite_ItemIcon.width = 52;
				sprite_ItemIcon.height = 83;
				PlayerUseItemManager.SetUseItemIndex(item, PlayerUseItemManager.GetUseItemIndex(item) + 5);
			}
			else if(item == 44)
			{
				lbl_Reward_Item.text = "메기매운탕x3";;
				sprite_ItemIcon.spriteName = "food_04";
				sprite_ItemIcon.width = 89;
				sprite_ItemIcon.height = 67;
				PlayerUseItemManager.SetUseItemIndex(item, PlayerUseItemManager.GetUseItemIndex(item) + 3);
			}





			yield return new WaitForSeconds(delay);
		}

		// Re-enabled only after every shown row has had its wait, which is also when the exit
		// button's exp value is final.
		Utility.ButtonEnable(g_ExitBTN);
	}
}
