/*
 * Opens the slot-unlock confirmation and writes its crystal cost: 20, 30 or 40 for 2, 3 or 4 open
 * slots. With any other count the popup opens with its previous text.
 */
using UnityEngine;

public class SecretShopSlotBTN : MonoBehaviour
{
	public GameObject g_Popup;
	public UILabel lbl_Text;

	void OnClick()
	{
		SetClick();
	}

	void SetClick()
	{
		Sound_Effect_Five.Instance.SOUNDPLAY_EFFECT("tap_BTN");

		int _slotCount = SecretShopManager.SECRET_SHOP_SLOT;

		g_Popup.SetActive(true);

		if (_slotCount == 2)
		{
			lbl_Text.text = "   [86F1F3]" + 20 + "[ffffff]개를 사용하여\n슬롯을 여시겠습니까?";
		}
		else if (_slotCount == 3)
		{
			lbl_Text.text = "   [86F1F3]" + 30 + "[ffffff]개를 사용하여\n슬롯을 여시겠습니까?";
		}
		else if (_slotCount == 4)
		{
			lbl_Text.text = "   [86F1F3]" + 40 + "[ffffff]개를 사용하여\n슬롯을 여시겠습니까?";
		}
	}
}
