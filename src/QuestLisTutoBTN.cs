/*
 * When clicked, switches on one of two tutorial objects chosen by Index; any other Index does
 * nothing.
 */
using UnityEngine;

public class QuestLisTutoBTN : MonoBehaviour {

	public int Index = 0;
	public GameObject[] g_Tutorial = new GameObject[2];

	void OnClick(){
		switch(Index){
		
		case 5:	g_Tutorial[1].SetActive(true); break;

		case 6:	g_Tutorial[0].SetActive(true); break;
		case 7:	g_Tutorial[0].SetActive(true); break;

		}
	}

}
