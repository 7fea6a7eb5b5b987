/*
 * On click, plays an equip sound and asks the equip manager to equip weapon Index.
 */
using UnityEngine;

public class QuickButton_Weapon : MonoBehaviour {

	public int Index;

	public PlayerEquipManager _playerEquipManager;

	private void OnClick () {
		SetClick();
	}

	private void SetClick() {
		Sound_Effect_Five.Instance.SOUNDPLAY_EFFECT("equip");
		_playerEquipManager.SetWeaponEquip(Index);
	}
}
