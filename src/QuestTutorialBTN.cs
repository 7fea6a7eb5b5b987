/*
 * Index 1 swaps tutorial panel 0 for panel 1, and Index 2 swaps panel 1 for panel 2; any other
 * Index only plays the tap sound.
 */
using UnityEngine;

public class QuestTutorialBTN : MonoBehaviour 
{
	public int Index;
	public GameObject[] g_Tutorial = new GameObject[3];
	
	void OnClick()
	{
		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("tap_BTN");
		
		if (Index==1)
		{
			g_Tutorial[0].SetActive (false);
			g_Tutorial[1].SetActive (true);
		}
		else if (Index==2)
		{
			g_Tutorial[1].SetActive (false);
			g_Tutorial[2].SetActive (true);
		}
	}
}
