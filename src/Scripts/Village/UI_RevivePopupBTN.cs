/*
 * Runs one of three actions for a button in a revive popup, chosen by Index: spend a stored use
 * item to revive, play a rewarded ad, or restore HP and reload the village scene.
 */
using UnityEngine;

public class UI_RevivePopupBTN : MonoBehaviour
{
	public int Index;	
	public GameObject g_Window;
	
	void OnClick()
	{
		SetClick();
	}
	
	void SetClick()
	{
		if(Index == 1)
		{
			if(PlayerUseItemManager.GetUseItemIndex(11) >= 1)
			{
				// The count is at least one here, so it never drops below zero.
				PlayerUseItemManager.SetUseItemIndex(11, PlayerUseItemManager.GetUseItemIndex(11) - 1);
				Village.MyCharacter.m_myCharacter._myPlayer.SetRevive();
				g_Window.SetActive(false);
			}
			else
			{
				GlobalToast.Instance.ShowGlobalToast(121, "부활주문서가 부족합니다", "red");
				// Returning skips the select sound at the end.
				return;
			}
		}
		else if(Index == 2)
		{
			if (UnityEngine.Advertisements.Advertisement.IsReady("rewardedVideoZone"))
			{
				UnityEngine.Advertisements.Advertisement.Show("rewardedVideoZone", new UnityEngine.Advertisements.ShowOptions
				{
   					pause = true,
						resultCallback = result => {
							// Skipped or failed ads leave the window open and grant no reward.
							if (result != UnityEngine.Advertisements.ShowResult.Finished)
								return;
							g_Window.SetActive(false);
							UnityEngine.Advertisements.Advertisement.m_iUnityadsRewardType = 1;
						}
				});
			}
			else
			{
				GlobalToast.Instance.ShowGlobalToast(121, "광고가 매진되었습니다\n나중에 시도해주세요!", "red");
			}
		}
		else if(Index == 3)
		{
			myPlayer.fCurrentHP = myPlayer.fLastHP;
			Village.MyCharacter.m_myCharacter._myPlayer.SetFatigue(-2f);
			VillageManager01.m_iPlayerResetType = 1;
			LoadingUI.Instance.ShowLoading();
			g_Window.SetActive(false);
			Application.LoadLevelAsync("Village01");
		}
		// Plays for every path except the failed item spend.
		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itemSelect");

	}
}
