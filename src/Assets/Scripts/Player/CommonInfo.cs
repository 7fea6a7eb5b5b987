/*
 * Top bar for gold, jewels, attack, defence and profile image. SetGold and SetJewel add to the
 * global totals before redrawing, so Start passes 0 just to draw the current values.
 */
using UnityEngine;

// 상단 정보바 (SceneSave 오브젝트)
public class CommonInfo : MonoBehaviour {
	public UILabel lbl_Gold;
	public UILabel lbl_Jewel;
	public UILabel lbl_Damage;
	public UILabel lbl_Defence;
	public UISprite sprite_Profile;

	void Start() {
		SetGold(0);
		SetJewel(0);
	}

	public void SetGold(int _value) {
		Global.MY_GOLD += _value;
		lbl_Gold.text = Utility.SetComma(Global.MY_GOLD);
	}

	public void SetJewel(int _value) {
		Global.MY_JEWEL += _value;
		lbl_Jewel.text = Utility.SetComma(Global.MY_JEWEL);
	}

	public void InitInfoDamDef() {
		lbl_Damage.text = "" + PlayerInfo.GetPlayerDamage();
		lbl_Defence.text = "" + PlayerInfo.GetPlayerDefence();
	}

	public void SetProfileImage() {
		sprite_Profile.spriteName = myPlayer.GetPlayerProfileImageName(PlayerWearManager.m_iPlayerWearEquipIndex);
	}
}
