/*
 * A click plays the item-select sound, then has the assigned QuickSlotManager ready its quick
 * slot.
 */
using UnityEngine;

public class InvenQuickSlotBTN : MonoBehaviour
{
	public QuickSlotManager _quickSlotManager;
	
	void OnClick()
	{
		SetClick();
	}

	void SetClick()
	{
	    Sound_Effect_Five.Instance.SOUNDPLAY_EFFECT("itemSelect");
	    _quickSlotManager.ReadyQuickSlot();
	}
}
