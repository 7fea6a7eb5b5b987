using UnityEngine;

// 워프맵의 목적지 버튼 (Index 1: 버들마을, 201: 미궁1 - FieldManager201 이 워프석 앞에 세움)
public class WarpMapBTN : MonoBehaviour {
	public int Index;

	void OnClick()
	{
		NpcManager.m_bTalkState = false;
		if(Index == 201)
		{
			VillageManager01.m_iPlayerWarpState = 1;
		}
		LoadingUI.Instance.ShowLoading();
		Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__");
		Application.LoadLevelAsync(Index == 201 ? "Dungeon01" : "Village01");
	}
}
