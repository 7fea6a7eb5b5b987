/*
 * Starts play from the title screen. A click is refused until a player name is stored. After that,
 * the saved map index picks which scene to load and where to spawn. The static m_bStartFlag and
 * m_v3_StartPosition carry that choice to code in the loaded scene, and bFlag limits each button
 * instance to one load.
 */
using UnityEngine;

public class GameStart : MonoBehaviour {
	public static bool m_bStartFlag = false;
	
	public static Vector3 m_v3_StartPosition;
	
	public UILabel lbl_GameStart;
	
	public GameObject g_NickPopup;
	
	bool bFlag;
	
	void OnClick() {
		// PLAYER_NAME reads the encrypted prefs on each access; an empty stored name opens the
		// nickname popup instead of starting.
		if(Global.PLAYER_NAME.Length <= 0) {
			g_NickPopup.SetActive(true);
			
			return;
		}
		
		// Only the first valid click gets past here, so repeated taps during the async load cannot
		// start a second load.
		if(bFlag == false) {
			lbl_GameStart.text = "잠시만 기다려주세요..";
			
			bFlag = true;
			m_bStartFlag = true;
			
			Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itemSelect");
			
			switch(Global.SAVE_MAP_INDEX) {
				case 1:
					Application.LoadLevelAsync("Village01");
					m_v3_StartPosition = Vector3.zero;
					break;
				case 101:
					Application.LoadLevelAsync("Field01");
					m_v3_StartPosition = new Vector3(42, 0, -6);
					break;
				case 102:
					Application.LoadLevelAsync("Field02");
					m_v3_StartPosition = new Vector3(0, 0, -42);
					break;
				case 103:
					Application.LoadLevelAsync("Field03");
					m_v3_StartPosition = new Vector3(54, 0, 6);
					break;
					
				case 151:
					Application.LoadLevelAsync("Field51");
					m_v3_StartPosition = new Vector3(12, 0, -66);
					break;
				case 152:
					Application.LoadLevelAsync("Field52");
					m_v3_StartPosition = new Vector3(11.79f, 24, -43.71f);
					break;
				case 153:
					Application.LoadLevelAsync("Field53");
					m_v3_StartPosition = new Vector3(6.76f, 24, -43.13f);
					break;

				// Dungeon spawn points match GetStartPosition's arrival points: for example,
				// Dungeon01 uses (0, 0, -96), the same as entering from map 103.
				case 201:
					Application.LoadLevelAsync("Dungeon01");
					m_v3_StartPosition = new Vector3(0, 0, -96);
					break;
				case 202:
					Application.LoadLevelAsync("Dungeon02");
					m_v3_StartPosition = new Vector3(0, 0, -234);
					break;
				case 203:
					Application.LoadLevelAsync("Dungeon03");
					m_v3_StartPosition = new Vector3(0, 0, -246);
					break;						
			}
		}
	}
}
