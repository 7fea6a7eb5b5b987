/*
 * Shows or hides the first of two notice panels, filling its thumbnail sprite and label text for a
 * given NPC index; the second panel's fields are only assigned in the Inspector.
 */
using UnityEngine;

public class QuestLeftNotice : MonoBehaviour {
	
	public GameObject g_LeftNotice01 ;
	public GameObject g_LeftNotice02 ;
	
	public UISprite sprite_Thumb01;
	public UISprite sprite_Thumb02;
	public UILabel lbl_Text01;
	public UILabel lbl_Text02;

	public void HideQuestLeftNotice01(){
		g_LeftNotice01.SetActive(false); 
	}

	/// <summary>
	/// Activates the panel before filling it; an index with no case, such as 3, leaves the sprite
	/// and text as they were last set.
	/// </summary>
	public void ShowQuestLeftNotice01(int npcIndex){
		g_LeftNotice01.SetActive(true); 

		switch(npcIndex){
		case 1: 
			sprite_Thumb01.spriteName = "npc01"; 
			// The bracketed hex tags are NGUI color markup: they highlight the place and NPC
			// names, and [ffffff] switches back to white.
			lbl_Text01.text = "[ECE74AFF]버들마을[ffffff]에서\n[ECE74AFF]버들마을촌장[ffffff]을 찾으세요!";
			break;
		case 2: 
			sprite_Thumb01.spriteName = "npc02"; 
			lbl_Text01.text = "[ECE74AFF]버들마을[ffffff]에서\n[ECE74AFF]현상금사냥꾼[ffffff]을 찾으세요!";
			break;
		case 5: 
			sprite_Thumb01.spriteName = "npc05"; 
			lbl_Text01.text = "[ECE74AFF]버들마을[ffffff]에서\n[ECE74AFF]생선장수[ffffff]을 찾으세요!";
			break;
		case 6: 
			sprite_Thumb01.spriteName = "npc06"; 
			lbl_Text01.text = "[ECE74AFF]버들마을[ffffff]에서\n[ECE74AFF]광물공예사[ffffff]을 찾으세요!";
			break;
		case 7: 
			sprite_Thumb01.spriteName = "npc07"; 
			lbl_Text01.text = "[ECE74AFF]버들마을[ffffff]에서\n[ECE74AFF]가구상인[ffffff]을 찾으세요!";
			break;
		case 12: 
			sprite_Thumb01.spriteName = "npc12"; 
			lbl_Text01.text = "[ECE74AFF]버들마을[ffffff]에서\n[ECE74AFF]경비대장[ffffff]을 찾으세요!";
			break;
		}
	}

}
