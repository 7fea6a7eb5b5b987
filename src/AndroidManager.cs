/*
 * Buys a store product by code, turns the code into a market ID and hands it to the player
 * character; Awake publishes the instance as Instance.
 */
using UnityEngine;

// 스토어 결제 / 카카오톡 연동
public class AndroidManager : MonoBehaviour {
	public static AndroidManager Instance;

	void Awake() {
		Instance = this;
	}

	// 인앱코드 : jewel_0N -> N, premium_0N -> 100+N, package_0N -> 300+N
	public void RequestCashItem(string _code) {
		if(!InAppStore.Purchase(_code))
			return;

		// The last two characters give N, so "premium_03" parses to 3 and becomes 103.
		int marketID = int.Parse(_code.Substring(_code.Length - 2));
		if(_code.Contains("premium"))
			marketID += 100;
		else if(_code.Contains("package"))
			marketID += 300;

		MyCharacter.m_myCharacter.InAppSuccess(marketID);
	}

	public void _InviteKaKaoFriend() {
		KakaoLink.Invite();
	}
}
