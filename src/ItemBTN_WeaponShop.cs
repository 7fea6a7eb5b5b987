/*
 * Shows the shop's buy button and item detail panel when an item button is clicked, then fills the
 * manager's labels with that item's name, comma-formatted price, description, three value lines
 * and effect text. All values come from the manager's static lookups at this button's Index, which
 * is also saved as the shared selected index.
 */
using UnityEngine;

public class ItemBTN_WeaponShop : MonoBehaviour {

    /// <summary>
    /// Position used in every WeaponShopManager lookup below, so it must be valid for all of them.
    /// </summary>
    public int Index;
    public WeaponShopManager _weaponShopManager;

    void OnClick()
    {
        InitText(Index);
    }
    void InitText(int _index)
    {
        Sound_Effect_Five.Instance.SOUNDPLAY_EFFECT("itemSelect");
        _weaponShopManager.g_BuyBTN.SetActive(true);
		_weaponShopManager.g_ItemDetail.SetActive(true);
        _weaponShopManager.g_ItemNotSelect.SetActive(false);

        // Stored in a static field, so every item button writes to the same shared selection.
        WeaponShopManager.m_iWeaponShopSelectIndex = _index;

        _weaponShopManager.ButtonSelect(_index);
        _weaponShopManager.lbl_ItemName.text = WeaponShopManager.GetItemName[_index];
        _weaponShopManager.lbl_ItemPrice.text = Utility.SetComma(WeaponShopManager.GetItemPrice[_index]);
        _weaponShopManager.lbl_ItemDetailText.text = WeaponShopManager.GetItemDetailText[_index];

        _weaponShopManager.lbl_ItemValueTitle.text = "아이템 착용 효과";
        _weaponShopManager.lbl_ItemEffectTitle.text = "아이템 특수 옵션";

        // A section title is cleared when its first value line or its effect text is empty, so an
        // item without stats or options shows no empty heading.
        if (WeaponShopManager.GetItemValue01[_index] == string.Empty)
        {
            _weaponShopManager.lbl_ItemValueTitle.text = string.Empty;
        }
        if (WeaponShopManager.GetItemEffectText[_index] == string.Empty)
        {
            _weaponShopManager.lbl_ItemEffectTitle.text = string.Empty;
        }

        _weaponShopManager.lbl_ItemValue01.text = WeaponShopManager.GetItemValue01[_index];
        _weaponShopManager.lbl_ItemValue02.text = WeaponShopManager.GetItemValue02[_index];
        _weaponShopManager.lbl_ItemValue03.text = WeaponShopManager.GetItemValue03[_index];
        _weaponShopManager.lbl_ItemEffectText.text = WeaponShopManager.GetItemEffectText[_index];

    }
}
