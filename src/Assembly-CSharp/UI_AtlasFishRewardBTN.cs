/*
 * On click, plays a sound, passes getGold to SetGold, shows g_Back and clears this fish's reward
 * flag to 0.
 */
using System;
using UnityEngine;

public class UI_AtlasFishRewardBTN : MonoBehaviour
{
	public int Index;
	public int getGold;

	public GameObject g_Back;
	public CommonInfo _commonInfo;

	private void OnClick()
	{
		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("deduct_mileage");

		_commonInfo.SetGold(getGold);

		g_Back.SetActive(true);

		UI_AtlasFishList.SetAtlasFishReward(Index, 0);
	}
}
