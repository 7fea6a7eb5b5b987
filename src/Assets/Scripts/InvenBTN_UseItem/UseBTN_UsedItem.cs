/*
 * Handles the inventory window's "use" button: a click reads the selected item index from
 * InvenBTN_UseItem, lowers that item's stored count through PlayerUseItemManager by one, and
 * refreshes the count label and the quick slots. UsedItem then applies the item's effect: it
 * restores HP or fatigue, starts a BuffManager timer, or, for index 15, loads the village scene.
 * When the count drops to zero, the selected inventory button is destroyed and the list grid is
 * enabled again. A flag that is cleared in OnEnable stops more than one portal scroll from being
 * consumed while this component stays enabled.
 */
using UnityEngine;

/// <summary>
/// 인벤토리 창에서 '사용' 버튼을 클릭했을때 어떤 아이템인지 확인하여 해당 아이템 번호를 변수에 입력 
/// 사용된 아이템 개수만큼 차감 시킨 후 보유 개수를 갱신 시켜주는 스크립트
/// 
/// 물약 아이템 같은 경우 사용 시 해당 수치만큼 플레이어 캐릭터 체력에 적용시킨다.
/// 이동속도상승물약 등은 사용 시 일정시간만큼 이동속도가 증가 되도록 한다.
/// </summary>
public class UseBTN_UsedItem : MonoBehaviour {
	
	/// <summary>
	/// Holds the base-layer animator state. Each consumable case reads it again before deciding
	/// whether to start the drink animation.
	/// </summary>
	AnimatorStateInfo currentBaseState;
	public QuickSlotManager _quickSlotManager;
	public UIGrid _usedListGrid;
	/// <summary>
	/// SetClick writes this before and after the decrement, so the zero check at the end sees the
	/// count after the item was used.
	/// </summary>
	int iItemHaveCnt;
	/// <summary>
	/// Guards index 15. It is set on the first consumed use and cleared only in OnEnable, so later
	/// clicks return early and do not spend another scroll while the village scene loads.
	/// </summary>
	bool bPotalScrollFlag;
    /// <summary>
    /// Roll for the spoken line. Each case sets it and reads it right away.
    /// </summary>
    int Rand;
    
	/// <summary>
	/// Re-arms the portal scroll guard each time this component becomes enabled.
	/// </summary>
	void OnEnable()
	{
		bPotalScrollFlag = false;
	}
	
	/// <summary>
	/// NGUI calls OnClick when the button is clicked; all the work happens in SetClick.
	/// </summary>
	void OnClick () {
		SetClick();	
	}
	/// <summary>
	/// 전달받은 해당 슬롯 번호에 맞는 '아이템'을 차감시키고 보유개수를 갱신한다.
	/// </summary>
	void SetClick()
	{
		// Static selection written elsewhere by the inventory; this method only reads it.
		int iSetItemIndex = InvenBTN_UseItem.m_iInvenItemSelectIndex;
		
		// Zero, negative indices and 11 end here with no count change and no effect.
		if(iSetItemIndex <= 0 || iSetItemIndex == 11)
		{
			return;
		}
		
		if(iSetItemIndex == 15)
		{
			// While fishing or collecting, the scroll goes straight to UsedItem, which shows a red
			// toast and returns. Returning here skips the decrement, so a blocked scroll is not
			// spent.
			if(FishStartGauge.m_bFishingState || CollectGauge.m_bCollectState || CollectGauge.m_bCollectReadyState) {UsedItem(iSetItemIndex); return;}
			if(bPotalScrollFlag) {return;}
			
			// The flag is set before the decrement, so even a click that arrives during the same
			// enable period is refused by the check above.
			if(!bPotalScrollFlag)
			{
				bPotalScrollFlag = true;
			}
		}
		
		// Example: a stored count of 3 is written back as 2, reread as 2, and the label shows "2".
		iItemHaveCnt = PlayerUseItemManager.GetUseItemIndex(iSetItemIndex);
		
		PlayerUseItemManager.SetUseItemIndex (iSetItemIndex, (iItemHaveCnt-1));
		
		// Reads the count back from the manager rather than reusing the local subtraction, so the
		// label shows what is actually stored.
		iItemHaveCnt = PlayerUseItemManager.GetUseItemIndex(iSetItemIndex);
		InvenBTN_UseItem.mCurrentInvenBtnUsedItem.lbl_HaveCount.text = iItemHaveCnt.ToString();
		
		// Runs after the write so the quick slot shows the lowered count.
		_quickSlotManager.UsedItemQuickRefash();
        
		// The effect is applied after the count changes. For index 15 this starts the scene load,
		// and the code below still runs in this frame.
		UsedItem(iSetItemIndex);
		
		// Reached when the last unit was used; the button for an item with no units left is
		// removed from the list.
		if(iItemHaveCnt <= 0)
		{
			if (InvenBTN_UseItem.mCurrentInvenBtnUsedItem.gameObject != null)
			{
				Destroy(InvenBTN_UseItem.mCurrentInvenBtnUsedItem.gameObject);
			}
			_usedListGrid.enabled = true;
		}
	}
	
	/// <summary>
	/// Maps an item index to its effect. Indices without a case get only the decrement already done
	/// in SetClick. Most food cases share one pattern: an optional animation, the eating sound, the
	/// effect, then a random line.
	/// </summary>
	void UsedItem(int _slectIndex)
	{
		switch (_slectIndex)
		{	
		case 1 : //요용 마른 빵

            currentBaseState =  MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);


            // Starts "Item-Drink" from its beginning only when layer 0 is not already drinking or
            // collecting a tree or rock and the player is not fishing. In those states the
            // animation is left alone, but the sound and the effect below still apply.
            if(!currentBaseState.IsName("Item-Drink") && !currentBaseState.IsName("CollectTree") && !currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
                MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);

            Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
            MyCharacter.m_myCharacter._myPlayer.SetHp(20);
            // Random.Range with ints excludes the upper bound, so Rand is 0 to 5. Each line has a
            // 1 in 6 chance, and 4 in 6 rolls say nothing.
            Rand = Random.Range(0, 6);
            if (Rand == 0)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("든든해졌어 고마워!");
            else if (Rand == 1)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("체력충전!");

			break;
		case 2 : //점심 도시락
            currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);

            if (!currentBaseState.IsName("Item-Drink") && !currentBaseState.IsName("CollectTree") && !currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
                MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);

            Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
            // Same pattern as case 1, with 50 passed to SetHp instead of 20.
            MyCharacter.m_myCharacter._myPlayer.SetHp(50);
            Rand = Random.Range(0, 6);
            if (Rand == 0)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("든든해졌어 고마워!");
            else if (Rand == 1)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("체력충전!");

			break;
		case 3 : // 게살스프
            currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);

            if (!currentBaseState.IsName("Item-Drink") && !currentBaseState.IsName("CollectTree") && !currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
                MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);

            Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
            // Same pattern as case 1, with 120 passed to SetHp.
            MyCharacter.m_myCharacter._myPlayer.SetHp(120);
            Rand = Random.Range(0, 6);
            if (Rand == 0)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("든든해졌어 고마워!");
            else if (Rand == 1)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("체력충전!");

			break;
		case 11 : //위치 기억 스크롤
			break;
		case 15 : //포탈이동 스크롤 (마을로 이동)
            // Through SetClick these states are already sent to this case before any decrement, so
            // here they only show the toast and stop the warp without using a scroll.
            if(FishStartGauge.m_bFishingState)
            {
                GlobalToast.Instance.ShowGlobalToast (121, "낚시 중에는 할 수 없습니다", "red");
                return;
            }
            if(CollectGauge.m_bCollectState || CollectGauge.m_bCollectReadyState)
            {
                GlobalToast.Instance.ShowGlobalToast (121, "채집 중에는 할 수 없습니다", "red");
                return;
            }

            // Written before the load starts, so it is already in place when the village scene
            // begins.
            VillageManager01.m_iPlayerResetType = 1;
            
			// The loading UI is shown before the asynchronous load so it covers the scene switch.
			LoadingUI.Instance.ShowLoading();
            Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
			// LoadLevelAsync loads the scene in the background and returns at once.
			Application.LoadLevelAsync("Village01");
			break;
		case 31 : //잠 30분
            currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);

            if (!currentBaseState.IsName("Item-Drink") && !currentBaseState.IsName("CollectTree") && !currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
                MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);

            Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
            // Cases 31, 32 and 33 differ only in the value passed to SetFatigue: 1, 3 and 6.
            MyCharacter.m_myCharacter._myPlayer.SetFatigue(1);
            Rand = Random.Range(0, 6);
            if (Rand == 0)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("하나도 안피곤해!");
            else if (Rand == 1)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("피로도충전!");

			break;
		case 32 : // 잠 3시간
            currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);

            if (!currentBaseState.IsName("Item-Drink") && !currentBaseState.IsName("CollectTree") && !currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
                MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);

            Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
            MyCharacter.m_myCharacter._myPlayer.SetFatigue(3);
            Rand = Random.Range(0, 6);
            if (Rand == 0)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("하나도 안피곤해!");
            else if (Rand == 1)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("피로도충전!");

			break;
		case 33 : // 잠 6시간
            currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);

            if (!currentBaseState.IsName("Item-Drink") && !currentBaseState.IsName("CollectTree") && !currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
                MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);

            Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
            MyCharacter.m_myCharacter._myPlayer.SetFatigue(6);
            Rand = Random.Range(0, 6);
            if (Rand == 0)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("하나도 안피곤해!");
            else if (Rand == 1)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("피로도충전!");

			break;
		case 35 : //잠 1세트
            currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);

            if (!currentBaseState.IsName("Item-Drink") && !currentBaseState.IsName("CollectTree") && !currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
                MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);

            Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
            // Passes half of PlayerInfo.GetPlayerStaticFatigue(); case 36 passes the whole value.
            MyCharacter.m_myCharacter._myPlayer.SetFatigue(PlayerInfo.GetPlayerStaticFatigue()/2);
            Rand = Random.Range(0, 6);
            if (Rand == 0)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("하나도 안피곤해!");
            else if (Rand == 1)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("피로도충전!");

			break;
		case 36 : //푹 잠 1세트
            currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);

            if (!currentBaseState.IsName("Item-Drink") && !currentBaseState.IsName("CollectTree") && !currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
                MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);

            Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
            MyCharacter.m_myCharacter._myPlayer.SetFatigue(PlayerInfo.GetPlayerStaticFatigue());
            Rand = Random.Range(0, 6);
            if (Rand == 0)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("피로도 풀!!");
            else if (Rand == 1)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("피로도충전!");

			break;
		case 41 : //콩닭스틱구이
            currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);

            if (!currentBaseState.IsName("Item-Drink") && !currentBaseState.IsName("CollectTree") && !currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
                MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);

            Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			// Buff items look up their duration at index minus 40: 41 reads BUFF_TIME[1], 48 reads
			// BUFF_TIME[8], 51 reads BUFF_TIME[11] and 52 reads BUFF_TIME[12]. BUFF_TIME must have
			// at least 13 entries, or these cases throw IndexOutOfRangeException.
			BuffManager.m_fBuffRemainTime01 = BuffManager.BUFF_TIME[_slectIndex-40];
            // Resets the minute counter for buff 01 along with its remaining time, so the new
            // duration counts from zero.
            BuffManager.m_fBuffMinuteCount01 = 0;
            // Rand is 0 to 6. Three lines at 1 in 7 each leave 4 in 7 rolls silent.
            Rand = Random.Range(0, 7);
            if (Rand == 0)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("어우 써..");
            else if (Rand == 1)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("든든해지는데?");
            else if (Rand == 2)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("뚜벅초 맛이야");

			break;
		case 42 : //멸치조림
            currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);

            if (!currentBaseState.IsName("Item-Drink") && !currentBaseState.IsName("CollectTree") && !currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
                MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);

            Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			BuffManager.m_fBuffRemainTime02 = BuffManager.BUFF_TIME[_slectIndex-40];
            // Buffs 02, 05, 08 and 11 also raise a flag next to their timer; the other buffs set
            // only the time, and 01 and 07 also clear a minute counter.
            BuffManager.m_bBuffFlag02 = true;
            // ShowLabelText shows the buff name, separate from the spoken line chosen by Rand.
            MyCharacter.m_myCharacter._myPlayer.ShowLabelText("방어력증가!");
            Rand = Random.Range(0, 7);
            if (Rand == 0)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("어우 비려..");
            else if (Rand == 1)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("몸이 단단해졌어");
            else if (Rand == 2)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("붕어 맛이야");

			break;
		case 43 : //연어스테이크
            currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);

            if (!currentBaseState.IsName("Item-Drink") && !currentBaseState.IsName("CollectTree") && !currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
                MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);

            Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			BuffManager.m_fBuffRemainTime03 = BuffManager.BUFF_TIME[_slectIndex-40];
            MyCharacter.m_myCharacter._myPlayer.ShowLabelText("이동속도증가!");
            // This case rolls 0 to 5 with two lines, so each line has a 1 in 6 chance.
            Rand = Random.Range(0, 6);
            if (Rand == 0)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("맛있어");
            else if (Rand == 1)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("몸이 가벼워");

			break;
			
		case 44 : //매운탕
            currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);

            if (!currentBaseState.IsName("Item-Drink") && !currentBaseState.IsName("CollectTree") && !currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
                MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);

            Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			BuffManager.m_fBuffRemainTime04 = BuffManager.BUFF_TIME[_slectIndex-40];
            MyCharacter.m_myCharacter._myPlayer.ShowLabelText("치명타확률증가!");
            // Rolls 0 to 6 but has only two lines, so 5 in 7 rolls say nothing.
            Rand = Random.Range(0, 7);
            if (Rand == 0)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("캬 얼큰해");
            else if (Rand == 1)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("싸우고싶어!");

			break;
		case 45 : //해물파스타
            currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);

            if (!currentBaseState.IsName("Item-Drink") && !currentBaseState.IsName("CollectTree") && !currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
                MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);

            Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			BuffManager.m_fBuffRemainTime05 = BuffManager.BUFF_TIME[_slectIndex-40];
            BuffManager.m_bBuffFlag05 = true;
            MyCharacter.m_myCharacter._myPlayer.ShowLabelText("공격력증가!");
            Rand = Random.Range(0, 7);
            if (Rand == 0)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("맛있어!");
            else if (Rand == 1)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("강해진 기분이야");

			break;
		case 46 : //둥글납작비빔밥
            currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);

            if (!currentBaseState.IsName("Item-Drink") && !currentBaseState.IsName("CollectTree") && !currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
                MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);

            Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			BuffManager.m_fBuffRemainTime06 = BuffManager.BUFF_TIME[_slectIndex-40];
            MyCharacter.m_myCharacter._myPlayer.ShowLabelText("공격속도증가!");
            Rand = Random.Range(0, 7);
            if (Rand == 0)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("앗 뜨거");
            else if (Rand == 1)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("손이 가벼워졌어");

			break;
		case 47 : //여우꼬리고구마구이
            currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);

            if (!currentBaseState.IsName("Item-Drink") && !currentBaseState.IsName("CollectTree") && !currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
                MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);

            Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			BuffManager.m_fBuffRemainTime07 = BuffManager.BUFF_TIME[_slectIndex-40];
            // Clears buff 07's minute counter, as case 41 does for buff 01, so a reused buff
            // restarts its count.
            BuffManager.m_fBuffMinuteCount07 = 0f;
            Rand = Random.Range(0, 7);
            if (Rand == 0)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("여우 맛이야");
            else if (Rand == 1)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("매우 든든해");
            else if (Rand == 2)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("폭시 더 잡자");

			break;
		case 48 : //꽁치김치볶음밥
            currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);

            if (!currentBaseState.IsName("Item-Drink") && !currentBaseState.IsName("CollectTree") && !currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
                MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);

            Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			BuffManager.m_fBuffRemainTime08 = BuffManager.BUFF_TIME[_slectIndex-40];
            BuffManager.m_bBuffFlag08 = true;
            MyCharacter.m_myCharacter._myPlayer.ShowLabelText("공격력증가!");
            Rand = Random.Range(0, 7);
            if (Rand == 0)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("꽁치 밥도둑");
            else if (Rand == 1)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("엄청 강해졌어");

			break;
		case 51 : //늑대고기스튜
            currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);

            if (!currentBaseState.IsName("Item-Drink") && !currentBaseState.IsName("CollectTree") && !currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
                MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);

            Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			// Index 51 maps to BUFF_TIME[11] and buff slot 11. Slots 09 and 10 are not set by any
			// case here.
			BuffManager.m_fBuffRemainTime11 = BuffManager.BUFF_TIME[_slectIndex-40];
            BuffManager.m_bBuffFlag11 = true;
            MyCharacter.m_myCharacter._myPlayer.ShowLabelText("방어력증가!");
            Rand = Random.Range(0, 7);
            if (Rand == 0)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("맛있어!");
            else if (Rand == 1)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("엄청 단단해졌어");

			break;
		case 52 : //스피리트몰트보리차
            currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);

            if (!currentBaseState.IsName("Item-Drink") && !currentBaseState.IsName("CollectTree") && !currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
                MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);

            Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			BuffManager.m_fBuffRemainTime12 = BuffManager.BUFF_TIME[_slectIndex-40];
            // Index 52 maps to BUFF_TIME[12] and only sets the remaining time for buff 12.
            MyCharacter.m_myCharacter._myPlayer.ShowLabelText("피로도회피생성!");
            Rand = Random.Range(0, 7);
            if (Rand == 0)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("앗 뜨거");
            else if (Rand == 1)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("하나도 안피곤해");

			break;
		case 53 : //생삼겹살
            currentBaseState = MyCharacter.m_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0);

            if (!currentBaseState.IsName("Item-Drink") && !currentBaseState.IsName("CollectTree") && !currentBaseState.IsName("CollectRock") && !FishStartGauge.m_bFishingState)
                MyCharacter.m_myCharacter._playerAnim.Play("Item-Drink", -1, 0f);

            Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("eat03__");
			// Unlike the fixed amounts in cases 1 to 3, this passes half of
			// PlayerInfo.GetPlayerHP() to SetHp, so the amount grows with that value.
			MyCharacter.m_myCharacter._myPlayer.SetHp(PlayerInfo.GetPlayerHP()/2);
            Rand = Random.Range(0, 7);
            if (Rand == 0)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("싱싱하군");
            else if (Rand == 1)
                MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("체력 회복!!");

			break;
		}
	}
}
