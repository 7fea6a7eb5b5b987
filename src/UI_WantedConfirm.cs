/*
 * Accepts the current hunter stage when clicked, then closes the window.
 */
using UnityEngine;

public class UI_WantedConfirm : MonoBehaviour {

	public GameObject g_Window;
	public UI_WantedManager _wantedManager;
	public MyCharacter _myCharacter;

	private void OnClick()
	{
		int state02 = Mathf.Abs(QuestTalkManager.QUEST_STATE_02);
		Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("SFX_Button_Yes");
		_myCharacter.g_QuestNewImage.SetActive(true);
		// Stage 3 becomes -3: the sign marks the quest as taken for the quest list, and the number
		// is kept for the reward lookups.
		QuestTalkManager.QUEST_STATE_02 = -state02;
		_wantedManager._villageManager01.SetQuestNoticeDISABLE(2);
		NpcManager.m_bTalkState = false;
		g_Window.SetActive(false);
	}
}
