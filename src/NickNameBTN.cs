/*
 * Checks and stores the nickname typed into the popup, after which GameStart's click can proceed.
 */
using UnityEngine;

public class NickNameBTN : MonoBehaviour {
	public UIInput _inputNickName;

	public GameObject g_Window;
	
	bool bFlag;
	
	void OnClick() {
		// Rejects lengths outside 2 to 4 before the regex check runs.
		if(_inputNickName.value.Length < 2 || _inputNickName.value.Length > 4) {
			GlobalToast.Instance.ShowGlobalToast(121, "한글 2~4자로 입력해주세요", "red");
			return;
		}
		
		if(Utility.IsRegexMatch(3, _inputNickName.value)) {
		} else {
			GlobalToast.Instance.ShowGlobalToast(121, "올바른 닉네임이 아닙니다", "red");
			
			return;
		}
		
		GlobalToast.Instance.ShowGlobalToast(121, "닉네임 설정 완료!", "blue");

		// Sets both the in-memory copy and the persisted name, then closes the popup.
		Global.TempPlayerName = _inputNickName.value;
		Global.PLAYER_NAME = Global.TempPlayerName;

		g_Window.SetActive (false);
			
		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itemSelect");
	}
}
