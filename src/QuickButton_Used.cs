/*
 * Handles a tap on a consumable item placed in a quick slot: the item number in Index picks an
 * effect, and then one unit of that item is spent. Most items follow one pattern. They may start
 * the drink animation, play the eating sound, change HP, fatigue or a BuffManager timer, and
 * sometimes show a random talk line. One item instead sends the player back to the village scene,
 * but only when no fishing or gathering is in progress. The item count is kept in
 * PlayerUseItemManager under the same Index; when it reaches zero, the saved quick slot entry is
 * cleared and the button destroys itself. QuickSlotManager creates these buttons and assigns
 * SlotIndex.
 */
using UnityEngine;

public class QuickButton_Used : MonoBehaviour {

	/// <summary>
	/// Slot number this button sits in, set by QuickSlotManager when it builds the button; it is
	/// only used here to clear the saved entry through QuickSlotManager.SetQuickSlot, which acts on
	/// 1 to 7 alone.
	/// </summary>
	public int SlotIndex;

	/// <summary>
	/// Item number: it selects the case in SetClick and is also the key for the stored item count,
	/// and QuickSlotManager refreshes the label by this value.
	/// </summary>
	public int Index;

	public UILabel lbl_ItemCnt;

	/// <summary>
	/// Count read back after one unit is spent; rewritten on every click that reaches the end of
	/// SetClick.
	/// </summary>
	private int iItemCnt;

	/// <summary>
	/// Snapshot of the base layer (layer 0) animator state, taken fresh in each case before
	/// deciding whether to start the drink animation.
	/// </summary>
	private AnimatorStateInfo currentBaseState;

	/// <summary>
	/// Roll for the optional talk line; Random.Range with int arguments excludes the upper bound,
	/// so Range(0, 8) gives 0 to 7.
	/// </summary>
	private int Rand;

	/// <summary>
	/// Entry point for a click on this button; all work happens in SetClick with the button's own
	/// Index.
	/// </summary>
	private void OnClick () {
		SetClick(Index);
	}

	/// <summary>
	/// Applies the effect for _index and then spends one unit. Cases that break reach the shared
	/// count update below, cases that return skip it, and an index with no case still reaches the
	/// update and spends a unit without any effect.
	/// </summary>
	private void SetClick(int _index) {
		// Index 11 returns before the switch, so no effect runs and no unit is spent.
		if(_index == 11) {
			return;
		}


		switch(_index) {
			case 1 : // 뚜벅초 물
				// The drink animation starts only when the player is not already in Item-Drink,
				// CollectTree or CollectRock and is not fishing, so a repeated use does not
				// restart it and gathering poses are not cut off; the effect below applies either
				// way. Play with layer -1 and normalized time 0 starts Item-Drink from its first
				// frame. The same guard repeats in every eating case.
				currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
				if (! currentBaseState.IsName ("Item-Drink") && 
					!currentBaseState.IsName("CollectTree") && 
					!currentBaseState.IsName("CollectRock") && 
					!FishStartGauge.m_bFishingState) MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
				Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
				// Passes a fixed 20 to SetHp; cases 2 and 3 pass 50 and 120 the same way.
				MyCharacter.m_myCharacter._myPlayer.SetHp(20);
				// Only rolls 0 and 1 show a line, so a talk line appears on 2 of 8 outcomes, or
				// 25% of uses.
				Rand = Random.Range(0, 8);
				if(Rand == 0) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("든든해졌어 고마워!");
				}
				else if(Rand == 1) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("체력충전!");
				}
				break;
			case 2 : // 뚜벅초 물회
				currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
				if (! currentBaseState.IsName ("Item-Drink") && 
					!currentBaseState.IsName("CollectTree") && 
					!currentBaseState.IsName("CollectRock") && 
					!FishStartGauge.m_bFishingState) MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
				Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
				MyCharacter.m_myCharacter._myPlayer.SetHp(50);
				Rand = Random.Range(0, 8);
				if(Rand == 0) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("든든해졌어 고마워!");
				}
				else if(Rand == 1) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("체력충전!");
				}
				break;
			case 3 : // 뚜벅초 물매운탕
				currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
				if (! currentBaseState.IsName ("Item-Drink") && 
					!currentBaseState.IsName("CollectTree") && 
					!currentBaseState.IsName("CollectRock") && 
					!FishStartGauge.m_bFishingState) MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
				Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
				MyCharacter.m_myCharacter._myPlayer.SetHp(120);
				Rand = Random.Range(0, 8);
				if(Rand == 0) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("든든해졌어 고마워!");
				}
				else if(Rand == 1) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("체력충전!");
				}
				break;

			case 15 :
				// The warp item is refused during fishing, during gathering, and in the gathering
				// ready state. Each refusal shows a red toast and returns before the count update,
				// so the item is not spent.
				if(FishStartGauge.m_bFishingState) {
					GlobalToast.Instance.ShowGlobalToast(121, "낚시 중에는 할 수 없습니다", "red");
					return;
				}
				if(CollectGauge.m_bCollectState) {
					GlobalToast.Instance.ShowGlobalToast(121, "채집 중에는 할 수 없습니다", "red");
					return;
				}
				if(CollectGauge.m_bCollectReadyState) {
					GlobalToast.Instance.ShowGlobalToast(121, "채집 중에는 할 수 없습니다", "red");
					return;
				}
				
				// Reset type 1 is stored in a static field of VillageManager01, which keeps its
				// value across the scene load that follows.
				VillageManager01.m_iPlayerResetType = 1;
				LoadingUI.Instance.ShowLoading();
				Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
				// The scene loads asynchronously, so execution continues below: the unit is spent,
				// and the button may destroy itself, before the village scene replaces this one.
				Application.LoadLevelAsync("Village01");
				break;

			case 31 : // 뚜벅초 잼
				currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
				if (! currentBaseState.IsName ("Item-Drink") && 
					!currentBaseState.IsName("CollectTree") && 
					!currentBaseState.IsName("CollectRock") && 
					!FishStartGauge.m_bFishingState) MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
				Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
				// Fatigue items pass fixed values 1, 3 and 6 (cases 31 to 33), while cases 35 and
				// 36 pass half of, and all of, PlayerInfo.GetPlayerStaticFatigue().
				MyCharacter.m_myCharacter._myPlayer.SetFatigue(1f);
				// Range(0, 6) yields 0 to 5, so these talk lines appear on 2 of 6 outcomes.
				Rand = Random.Range(0, 6);
				if(Rand == 0) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("하나도 안피곤해!");
				}
				else if(Rand == 1) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("피로도충전!");
				}
				break;
			case 32 : // 뚜벅초 피로회복제
				currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
				if (! currentBaseState.IsName ("Item-Drink") && 
					!currentBaseState.IsName("CollectTree") && 
					!currentBaseState.IsName("CollectRock") && 
					!FishStartGauge.m_bFishingState) MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
				Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
				MyCharacter.m_myCharacter._myPlayer.SetFatigue(3f);
				Rand = Random.Range(0, 6);
				if(Rand == 0) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("하나도 안피곤해!");
				}
				else if(Rand == 1) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("피로도충전!");
				}
				break;
			case 33 : // 뚜벅초 만병피로회복제
				currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
				if (! currentBaseState.IsName ("Item-Drink") && 
					!currentBaseState.IsName("CollectTree") && 
					!currentBaseState.IsName("CollectRock") && 
					!FishStartGauge.m_bFishingState) MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
				Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
				MyCharacter.m_myCharacter._myPlayer.SetFatigue(6f);
				Rand = Random.Range(0, 6);
				if(Rand == 0) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("하나도 안피곤해!");
				}
				else if(Rand == 1) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("피로도충전!");
				}
				break;
			case 35 :
				currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
				if (! currentBaseState.IsName ("Item-Drink") && 
					!currentBaseState.IsName("CollectTree") && 
					!currentBaseState.IsName("CollectRock") && 
					!FishStartGauge.m_bFishingState) MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
				Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
				MyCharacter.m_myCharacter._myPlayer.SetFatigue(PlayerInfo.GetPlayerStaticFatigue() / 2);
				Rand = Random.Range(0, 6);
				if(Rand == 0) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("하나도 안피곤해!");
				}
				else if(Rand == 1) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("피로도충전!");
				}
				break;
			case 36 :
				currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
				if (! currentBaseState.IsName ("Item-Drink") && 
					!currentBaseState.IsName("CollectTree") && 
					!currentBaseState.IsName("CollectRock") && 
					!FishStartGauge.m_bFishingState) MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
				Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
				MyCharacter.m_myCharacter._myPlayer.SetFatigue(PlayerInfo.GetPlayerStaticFatigue());
				Rand = Random.Range(0, 6);
				if(Rand == 0) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("피로도 풀!!");
				}
				else if(Rand == 1) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("피로도충전!");
				}
				break;
			case 41 :
				currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
				if (! currentBaseState.IsName ("Item-Drink") && 
					!currentBaseState.IsName("CollectTree") && 
					!currentBaseState.IsName("CollectRock") && 
					!FishStartGauge.m_bFishingState) MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
				Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
				// Buff items index BUFF_TIME by _index - 40, and each case writes the
				// remaining-time field with that same suffix. For example, item 41 reads
				// BUFF_TIME[1] into m_fBuffRemainTime01, item 48 reads BUFF_TIME[8], and item 51
				// reads BUFF_TIME[11] into m_fBuffRemainTime11.
				BuffManager.m_fBuffRemainTime01 = BuffManager.BUFF_TIME[_index - 40];
				// The minute counter is reset to 0 together with the time; only buffs 01 and 07 do
				// this here, and these two show no label text.
				BuffManager.m_fBuffMinuteCount01 = 0f;
				// Range(0, 7) with three lines gives a talk line on 3 of 7 outcomes; cases with
				// two lines give 2 of 7.
				Rand = Random.Range(0, 7);
				if(Rand == 0) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("어우 써..");
				}
				else if(Rand == 1) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("든든해지는데?");
				}
				else if(Rand == 2) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("뚜벅초 맛이야");
				}
				break;
			case 42 :
				currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
				if (! currentBaseState.IsName ("Item-Drink") && 
					!currentBaseState.IsName("CollectTree") && 
					!currentBaseState.IsName("CollectRock") && 
					!FishStartGauge.m_bFishingState) MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
				Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
				BuffManager.m_fBuffRemainTime02 = BuffManager.BUFF_TIME[_index - 40];
				// Buffs 02, 05, 08 and 11 also raise a BuffManager flag next to their timer; the
				// other buff cases set only the timer.
				BuffManager.m_bBuffFlag02 = true;
				MyCharacter.m_myCharacter._myPlayer.ShowLabelText("방어력증가!");
				Rand = Random.Range(0, 7);
				if(Rand == 0) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("어우 비려..");
				}
				else if(Rand == 1) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("몸이 단단해졌어");
				}
				else if(Rand == 2) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("붕어 맛이야");
				}
				break;
			case 43 :
				currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
				if (! currentBaseState.IsName ("Item-Drink") && 
					!currentBaseState.IsName("CollectTree") && 
					!currentBaseState.IsName("CollectRock") && 
					!FishStartGauge.m_bFishingState) MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
				Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
				// No flag or minute counter is touched here, only the timer for buff 03 and its
				// label.
				BuffManager.m_fBuffRemainTime03 = BuffManager.BUFF_TIME[_index - 40];
				MyCharacter.m_myCharacter._myPlayer.ShowLabelText("이동속도증가!");
				Rand = Random.Range(0, 6);
				if(Rand == 0) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("맛있어");
				}
				else if(Rand == 1) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("몸이 가벼워");
				}
				break;
			case 44 : // 뚜벅초 부글글탕
				currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
				if (! currentBaseState.IsName ("Item-Drink") && 
					!currentBaseState.IsName("CollectTree") && 
					!currentBaseState.IsName("CollectRock") && 
					!FishStartGauge.m_bFishingState) MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
				Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
				BuffManager.m_fBuffRemainTime04 = BuffManager.BUFF_TIME[_index - 40];
				MyCharacter.m_myCharacter._myPlayer.ShowLabelText("치명타확률증가!");
				Rand = Random.Range(0, 7);
				if(Rand == 0) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("캬 얼큰해");
				}
				else if(Rand == 1) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("싸우고싶어!");
				}
				break;
			case 45 :
				currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
				if (! currentBaseState.IsName ("Item-Drink") && 
					!currentBaseState.IsName("CollectTree") && 
					!currentBaseState.IsName("CollectRock") && 
					!FishStartGauge.m_bFishingState) MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
				Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
				BuffManager.m_fBuffRemainTime05 = BuffManager.BUFF_TIME[_index - 40];
				BuffManager.m_bBuffFlag05 = true;
				MyCharacter.m_myCharacter._myPlayer.ShowLabelText("공격력증가!");
				Rand = Random.Range(0, 7);
				if(Rand == 0) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("맛있어!");
				}
				else if(Rand == 1) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("강해진 기분이야");
				}
				break;
			case 46 :
				currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
				if (! currentBaseState.IsName ("Item-Drink") && 
					!currentBaseState.IsName("CollectTree") && 
					!currentBaseState.IsName("CollectRock") && 
					!FishStartGauge.m_bFishingState) MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
				Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
				BuffManager.m_fBuffRemainTime06 = BuffManager.BUFF_TIME[_index - 40];
				MyCharacter.m_myCharacter._myPlayer.ShowLabelText("공격속도증가!");
				Rand = Random.Range(0, 7);
				if(Rand == 0) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("앗 뜨거");
				}
				else if(Rand == 1) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("손이 가벼워졌어");
				}
				break;
			case 47 :
				currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
				if (! currentBaseState.IsName ("Item-Drink") && 
					!currentBaseState.IsName("CollectTree") && 
					!currentBaseState.IsName("CollectRock") && 
					!FishStartGauge.m_bFishingState) MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
				Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
				BuffManager.m_fBuffRemainTime07 = BuffManager.BUFF_TIME[_index - 40];
				BuffManager.m_fBuffMinuteCount07 = 0f;
				Rand = Random.Range(0, 7);
				if(Rand == 0) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("여우 맛이야");
				}
				else if(Rand == 1) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("매우 든든해");
				}
				else if(Rand == 2) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("폭시 더 잡자");
				}
				break;
			case 48 :
				currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
				if (! currentBaseState.IsName ("Item-Drink") && 
					!currentBaseState.IsName("CollectTree") && 
					!currentBaseState.IsName("CollectRock") && 
					!FishStartGauge.m_bFishingState) MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
				Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
				BuffManager.m_fBuffRemainTime08 = BuffManager.BUFF_TIME[_index - 40];
				BuffManager.m_bBuffFlag08 = true;
				MyCharacter.m_myCharacter._myPlayer.ShowLabelText("공격력증가!");
				Rand = Random.Range(0, 7);
				if(Rand == 0) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("꽁치 밥도둑");
				}
				else if(Rand == 1) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("엄청 강해졌어");
				}
				break;
			case 51 :
				currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
				if (! currentBaseState.IsName ("Item-Drink") && 
					!currentBaseState.IsName("CollectTree") && 
					!currentBaseState.IsName("CollectRock") && 
					!FishStartGauge.m_bFishingState) MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
				Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
				BuffManager.m_fBuffRemainTime11 = BuffManager.BUFF_TIME[_index - 40];
				BuffManager.m_bBuffFlag11 = true;
				MyCharacter.m_myCharacter._myPlayer.ShowLabelText("방어력증가!");
				Rand = Random.Range(0, 7);
				if(Rand == 0) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("맛있어!");
				}
				else if(Rand == 1) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("엄청 단단해졌어");
				}
				break;
			case 52 :
				currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
				if (! currentBaseState.IsName ("Item-Drink") && 
					!currentBaseState.IsName("CollectTree") && 
					!currentBaseState.IsName("CollectRock") && 
					!FishStartGauge.m_bFishingState) MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
				Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
				BuffManager.m_fBuffRemainTime12 = BuffManager.BUFF_TIME[_index - 40];
				// Buff 12 takes BUFF_TIME[12] and, like buff 03, sets only the timer and a label.
				MyCharacter.m_myCharacter._myPlayer.ShowLabelText("피로도회피생성!");
				Rand = Random.Range(0, 7);
				if(Rand == 0) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("앗 뜨거");
				}
				else if(Rand == 1) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("하나도 안피곤해");
				}
				break;
			case 53 :
				currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);
				if (! currentBaseState.IsName ("Item-Drink") && 
					!currentBaseState.IsName("CollectTree") && 
					!currentBaseState.IsName("CollectRock") && 
					!FishStartGauge.m_bFishingState) MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);
				Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
				// Passes half of PlayerInfo.GetPlayerHP() to SetHp instead of a fixed amount.
				MyCharacter.m_myCharacter._myPlayer.SetHp(PlayerInfo.GetPlayerHP() / 2);
				Rand = Random.Range(0, 7);
				if(Rand == 0) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("싱싱하군");
				}
				else if(Rand == 1) {
					MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("체력 회복!!");
				}
				break;
		}

		// Spending one unit is a read, a write of count minus one, and a second read, so the label
		// shows exactly what the store now holds. For example, a stored count of 3 is written as 2
		// and the label shows 2.
		iItemCnt = PlayerUseItemManager.GetUseItemIndex(_index);
		PlayerUseItemManager.SetUseItemIndex(_index, iItemCnt - 1);
		iItemCnt = PlayerUseItemManager.GetUseItemIndex(_index);
		lbl_ItemCnt.text = iItemCnt.ToString();

		// At zero or below, the saved quick slot string is emptied so the slot stays empty when
		// QuickSlotManager rebuilds from saved data, and the button object is removed. Destroy
		// takes effect at the end of the current frame.
		if(iItemCnt <= 0) {
			QuickSlotManager.SetQuickSlot(SlotIndex, string.Empty);
			Destroy(gameObject);
		}
	}
}
