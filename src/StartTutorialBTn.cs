/*
 * Index picks one transition: 1 to 3 hide g_Tuto[Index] and show the next panel, while 4 hides the
 * last panel, starts the quest talk and stores STARTTUTO_FLAG as 1. g_Tuto[0] is never touched.
 */
using UnityEngine;

public class StartTutorialBTn : MonoBehaviour {
	
	public int Index;
	
	public GameObject[] g_Tuto = new GameObject[5];
	
	public QuestTalkManager _questTalkManager;
	
	void OnClick()
	{
		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("tap_BTN");
		
		if(Index == 1)
		{
			g_Tuto[1].SetActive(false);
			g_Tuto[2].SetActive(true);
		}
		else if(Index == 2)
		{
			g_Tuto[2].SetActive(false);
			g_Tuto[3].SetActive(true);
		}
		else if(Index == 3)
		{
			g_Tuto[3].SetActive(false);
			g_Tuto[4].SetActive(true);
		}
		else if(Index == 4)
		{
			g_Tuto[4].SetActive(false);
			
			_questTalkManager.SetStartTalk();
			
			TutorialManager.STARTTUTO_FLAG = 1;
		}
	}
}
