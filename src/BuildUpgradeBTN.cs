/*
 * Applies a house upgrade when its button is clicked. It checks the selected house's stone and
 * wood counts against the price, spends them, raises the level, tells the HouseGroup's BuildGroup
 * to upgrade, and closes the window. Afterwards it counts how many of the thirteen houses have
 * their model active at the level the village quest asks for, and stores that count in
 * HOUSE_UPGRADE_CNT.
 */
using UnityEngine;

public class BuildUpgradeBTN : MonoBehaviour {

	public GameObject g_Window;

	private BuildGroup _buildGroup;

	void OnClick () {
		SetClick();
	}

	void SetClick () {

		// Zero or below means BuildManager has not picked a house yet.
		if(BuildManager.m_iSelectIndex <= 0) {
			return;
		}
		
		int iTemp = BuildManager.GetHouseLevel(BuildManager.m_iSelectIndex);
		
		// 강화할수 있는 단계인지 아닌지 리턴해준다.
		if(iTemp <= 0) {
			return;
		}
		
		// 가진 전체 광물과 전체 나무 개수를 가져와서:
		int iRock = RockManager.GetRockCount(iTemp);
		int iTree = TreeManager.GetTreeCount(iTemp);
		
		// 가격과 비교해본다.
		if(iRock < UIBuildManager.iUpgradePriceMat01[BuildManager.m_iSelectIndex - 1]) {
			GlobalToast.Instance.ShowGlobalToast(121 , "광물이 부족합니다" , "red");
			return;
		}
		
		if(iTree < UIBuildManager.iUpgradePriceMat02[BuildManager.m_iSelectIndex - 1]) {
			GlobalToast.Instance.ShowGlobalToast(121 , "나무가 부족합니다" , "red");
			return;
		}
        
		// 만약 충분하다면
		// 재료소비하고:
		RockManager.SetRockCount(iTemp, iRock - UIBuildManager.iUpgradePriceMat01[BuildManager.m_iSelectIndex - 1]);
		TreeManager.SetTreeCount(iTemp, iTree - UIBuildManager.iUpgradePriceMat02[BuildManager.m_iSelectIndex - 1]);

		BuildManager.SetHouseLevel(BuildManager.m_iSelectIndex , BuildManager.GetHouseLevel(BuildManager.m_iSelectIndex) + 1);
		
		
		_buildGroup = GameObject.Find("HouseGroup").GetComponent<BuildGroup>();
		
		// 건물 혹은 성 에게 강화한다고 알려준다.
		_buildGroup.UpgradeHouse(BuildManager.m_iSelectIndex);

        GlobalToast.Instance.ShowGlobalToast(121 , "강화를 하였습니다!" , "blue");

        _buildGroup.SetFloor();

        g_Window.SetActive(false);
        NpcManager.m_bTalkState = false;

        Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");

        // A quest state of 3 gives index 2, so each House_XX array is checked at element 2.
        int iQuestHouseLevel = Mathf.Abs(QuestTalkManager.QUEST_STATE_01) - 1;

        int iTempCount = 0;

        if (_buildGroup.House_01[iQuestHouseLevel].activeSelf)
        {
            iTempCount += 1;
        }
        if (_buildGroup.House_02[iQuestHouseLevel].activeSelf)
        {
            iTempCount += 1;
        }
        if (_buildGroup.House_03[iQuestHouseLevel].activeSelf)
        {
            iTempCount += 1;
        }

        if (_buildGroup.House_04[iQuestHouseLevel].activeSelf)
        {
            iTempCount += 1;
        }
        if (_buildGroup.House_05[iQuestHouseLevel].activeSelf)
        {
            iTempCount += 1;
        }
        if (_buildGroup.House_06[iQuestHouseLevel].activeSelf)
        {
            iTempCount += 1;
        }

        if (_buildGroup.House_07[iQuestHouseLevel].activeSelf)
        {
            iTempCount += 1;
        }
        if (_buildGroup.House_08[iQuestHouseLevel].activeSelf)
        {
            iTempCount += 1;
        }
        if (_buildGroup.House_09[iQuestHouseLevel].activeSelf)
        {
            iTempCount += 1;
        }

        if (_buildGroup.House_10[iQuestHouseLevel].activeSelf)
        {
            iTempCount += 1;
        }
        if (_buildGroup.House_11[iQuestHouseLevel].activeSelf)
        {
            iTempCount += 1;
        }
        if (_buildGroup.House_12[iQuestHouseLevel].activeSelf)
        {
            iTempCount += 1;
        }
        if (_buildGroup.House_13[iQuestHouseLevel].activeSelf)
        {
            iTempCount += 1;
        }

        BuildManager.HOUSE_UPGRADE_CNT = iTempCount;

        // When all thirteen are active, the count is stored as 13 and the first village manager
        // gets quest notice 1.
        if (iTempCount >= 13) {
			BuildManager.HOUSE_UPGRADE_CNT = 13;
            _buildGroup._villiageManager01.SetQuestNoticeENABLE(1);
        }

    }
}
