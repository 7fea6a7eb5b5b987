/*
 * Button for a weapon in the inventory: a click plays the select sound, stores its index and
 * itself in statics, highlights it in the weapon list and rewrites the shared UI_Inventory detail
 * panel. The name and attack values use the upgrade level from PlayerWeaponManager. The stat text
 * is picked by index range: up to 100, 101 to 200, or above 200.
 */
using UnityEngine;

public class InvenBTN_Weapon : MonoBehaviour
{
	public static int m_iInvenItemSelectIndex;
	public static InvenBTN_Weapon m_invenBTN_Weapon;
	public int Index;
	public UI_Inventory _inventory;
	public GameObject g_SelectImage;
	public GameObject g_EquipImage;
	
	void OnClick()
	{
		SetClick(Index);
	}

	public void SetClick(int _index)
	{
		Sound_Effect_Five.Instance.SOUNDPLAY_EFFECT("itemSelect");
		m_iInvenItemSelectIndex = _index;
		_inventory._weaponList.ButtonSelect(_index);

		m_invenBTN_Weapon = this.GetComponent<InvenBTN_Weapon>();

			// The level shown is GetWeaponIndex minus one, so a returned 3 reads as +2.
			_inventory.lbl_ItemName.text = UI_Inventory.GetInvenWeaponName[_index]+
		                                    " +"+(PlayerWeaponManager.GetWeaponIndex(_index)-1);
		    _inventory.lbl_ItemDetailText.text = UI_Inventory.GetInvenWeaponDetail[_index];
		    _inventory.g_WeaponInfo.SetActive(true);
		    _inventory.g_WearInfo.SetActive(false);
			
			_inventory.lbl_ItemValueTitle.gameObject.SetActive(true);
	
		    // Mode 1 is passed only when this index is the weapon equipped now.
		    if(_index == PlayerWeaponManager.GetWeaponEquipIndex())
		    { 
		        _inventory.WeaponBTN(_index,1);
			}
			else
			{
		        _inventory.WeaponBTN(_index,0);
			}
			
			if(_index <= 100)
			{
		        // m_iWeaponUpDamage is indexed by item and by level minus one, so a returned 3
		        // reads column 2. The bracketed hex codes are NGUI label color tags.
		        _inventory.lbl_ItemWeaponValue01.text = "공격력 +"+ PlayerWeaponManager.m_iWeaponUpDamage[_index,(PlayerWeaponManager.GetWeaponIndex(_index)-1)];
		    	_inventory.lbl_ItemWeaponValue02.text = "( 공격속도[77DCE1] "+UI_Inventory.GetWeaponAttackSpeedString(_index)+
			                                        "[ffffff]  공격범위[77DCE1] "+UI_Inventory.GetWeaponATRANGE[_index]+" [ffffff])";
			    _inventory.lbl_ItemWeaponValue03.text = UI_Inventory.GetInvenWeaponValue03[_index];
			    _inventory.lbl_ItemWeaponValue04.text = string.Empty;
	
			    _inventory.lbl_EffectOptionValueTitle.gameObject.SetActive(true);
			    _inventory.lbl_EffectOptionValueText.text = UI_Inventory.GetInvenWeaponEFF_OPTION[_index];
			}
			else if(_index <= 200)
			{
			    // Above 100, only the first value line is filled, from GetWeaponDamage. The effect
			    // option is hidden and the other lines are cleared so no text is left from an
			    // earlier selection.
			    _inventory.lbl_EffectOptionValueTitle.gameObject.SetActive(false);
				_inventory.lbl_EffectOptionValueText.text = string.Empty;
	
		        _inventory.lbl_ItemWeaponValue01.text = "채집속도 +"+UI_Inventory.GetWeaponDamage[_index];
				_inventory.lbl_ItemWeaponValue02.text = string.Empty;
				_inventory.lbl_ItemWeaponValue03.text = string.Empty;
				_inventory.lbl_ItemWeaponValue04.text = string.Empty;
			}
			else
			{
			   	_inventory.lbl_EffectOptionValueTitle.gameObject.SetActive(false);
				_inventory.lbl_EffectOptionValueText.text = string.Empty;
	
			    _inventory.lbl_ItemWeaponValue01.text = "제어능력 +"+UI_Inventory.GetWeaponDamage[_index];
			    _inventory.lbl_ItemWeaponValue02.text = string.Empty;
				_inventory.lbl_ItemWeaponValue03.text = string.Empty;
				_inventory.lbl_ItemWeaponValue04.text = string.Empty;
			}
	}
}
