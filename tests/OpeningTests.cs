/*
 * Runs a fresh save from the intro through the nickname check into the village and its first
 * tutorial page, then restarts with Again() to show that the saved nickname skips the popup.
 */
using UnityEngine;
using Xunit;

public class OpeningTests : Start {
	[Fact]
	public void FreshSaveTakesANicknameAndEntersTheVillage() {
		GameHost host = Fresh();
		Assert.Contains("level: Intro", host.Do("wait 6"));
		Assert.Equal(1, Global.SAVE_MAP_INDEX);
		Assert.Contains("shown NickPopup", host.Do("click GameStart"));
		host.Do("type NickNameBTN 홍");
		// One syllable is refused for length, and Latin letters are refused as an invalid name;
		// the name stays empty until a valid one is set.
		Assert.Contains("toast (red): 한글 2~4자로 입력해주세요", host.Do("click NickNameBTN"));
		host.Do("type NickNameBTN abcd");
		Assert.Contains("toast (red): 올바른 닉네임이 아닙니다", host.Do("click NickNameBTN"));
		Assert.Equal("", Global.PLAYER_NAME);
		host.Do("type NickNameBTN 홍길동");
		Assert.Contains("toast (blue): 닉네임 설정 완료!", host.Do("click NickNameBTN"));
		Assert.Equal("홍길동", Global.PLAYER_NAME);
		Assert.Contains("level: Village01", host.Do("click GameStart"));
		Assert.Contains("shown SceneSave/StartTutorial/StartTutorialPage1", host.Do("wait 1"));

		// a second start with the same save goes past the nickname to the village
		Assert.Contains("level: Village01", Again().Shown);
	}
}
