/*
 * On click, plays the talk sound, advances the static quest talk step and tells the manager to
 * refresh.
 */
using UnityEngine;

public class QuestTalkNext : MonoBehaviour {

	public QuestTalkManager _questTalkManager = null;
	
	private void OnClick ()
	{
		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("talk");
		
		
		// The step counter is static, so every instance shares it; it is incremented before
		// SetQuestTalk runs.
		++QuestTalkManager.m_iQuestTalkStep;
		_questTalkManager.SetQuestTalk();
	}
}
