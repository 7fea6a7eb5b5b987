/*
 * Closes the reward window and grants the experience stored by the reward sequence, zeroing it so
 * a repeat click grants nothing.
 */
using UnityEngine;

public class UI_QuestRewardExitBTN : MonoBehaviour {

	public GameObject g_Window;

	public myPlayer _player;

	public int exp;

	private void OnClick()
	{
		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itemSelect");
		NpcManager.m_bTalkState = false;
		_player.SetExp(exp);
		exp = 0;
		g_Window.SetActive(false);
	}
}
