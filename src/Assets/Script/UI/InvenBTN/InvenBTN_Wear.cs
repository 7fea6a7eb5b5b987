/*
 * Button for wearable gear: a click plays the select sound, stores its index and itself in
 * statics, highlights it in the wear list and shows the wear section of the shared UI_Inventory
 * detail panel. The index range picks the text. Up to 100 gets an upgrade level in the name plus
 * defense, HP and evasion lines. 101 to 220 get one value line. 221 to 260 get attack or critical
 * lines for given indices. The equipped check compares against seven slot getters of
 * PlayerWearManager.
 */
using UnityEngine;

public class InvenBTN_Wear : MonoBehaviour
{
	public static int m_iSelectIndex;
	public static InvenBTN_Wear m_invenBTN_Wear;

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
		m_iSelectIndex = _index;
		m_invenBTN_Wear = this.GetComponent<InvenBTN_Wear>();

		if(_index <= 100)
		{
		    // Only indices up to 100 carry an upgrade level; the name shows GetWearIndex minus
		    // one, so a returned 1 reads as +0.
		    _inventory.lbl_ItemName.text = UI_Inventory.GetInvenWearName[_index]+
		                                    " +"+(PlayerWearManager.GetWearIndex(_index)-1);
		}
		else
		{
		    _inventory.lbl_ItemName.text = UI_Inventory.GetInvenWearName[_index];
		}  
		
		_inventory.lbl_ItemDetailText.text = UI_Inventory.GetInvenWearDetail[_index];

		_inventory._wearList.ButtonSelect(_index);
		_inventory.g_WeaponInfo.SetActive(false);
		_inventory.g_WearInfo.SetActive(true);

		// The item counts as equipped if it matches the equipped index of any of the seven slots,
		// and then WearBTN gets mode 1.
		if(_index == PlayerWearManager.GetWearEquipIndex() || 
		   _index == PlayerWearManager.GetCostumeEquipIndex() ||
		   _index == PlayerWearManager.GetHeadEquipIndex()    ||
		   _index == PlayerWearManager.GetDecoEquipIndex()    ||
		   _index == PlayerWearManager.GetWingEquipIndex()    ||
		   _index == PlayerWearManager.GetNeckEquipIndex()    ||	 
		   _index == PlayerWearManager.GetRingEquipIndex())
		   
		{
	        _inventory.WearBTN(_index, 1);
		}
		else
		{
		    _inventory.WearBTN(_index, 0);
		}
		
		if(_index <= 100)
		{
	        _inventory.lbl_ItemValueTitle.gameObject.SetActive(true);

	        _inventory.lbl_ItemWearValue01.text = "방어력 +"+UI_Inventory.GetWearValue01[_index];
	    	// m_iWearUpHP is indexed by item and by level minus one, the same level as in the name
	    	// suffix.
	    	_inventory.lbl_ItemWearValue02.text = "체력 +"+PlayerWearManager.m_iWearUpHP[_index,(PlayerWearManager.GetWearIndex(_index)-1)];
			
			// The evasion line is shown only for a nonzero value; a value of 5 prints as +5 with a
			// percent sign, and zero clears the label.
			if(UI_Inventory.GetWearValue03[_index] != 0)
			{
				_inventory.lbl_ItemWearValue03.text = "회피 +"+UI_Inventory.GetWearValue03[_index]+"%";
			
			}
			else
			{
	            _inventory.lbl_ItemWearValue03.text = string.Empty;
			}
		    _inventory.lbl_ItemWearValue04.text = string.Empty;

		    _inventory.lbl_EffectOptionValueTitle.gameObject.SetActive(true);
		    _inventory.lbl_EffectOptionValueText.text = UI_Inventory.GetInvenWearEFF_OPTION[_index];
		}
		else if(_index <= 140)
		{
		    // 101 to 140 fill one value line and show the effect option; 141 to 200 and 201 to 220
		    // fill the same line but hide the effect option.
		    _inventory.lbl_ItemValueTitle.gameObject.SetActive(true);

		    _inventory.lbl_ItemWearValue01.text = "보유시 매력지수 +"+UI_Inventory.GetWearValue01[_index];
			_inventory.lbl_ItemWearValue02.text = string.Empty;
			_inventory.lbl_ItemWearValue03.text = string.Empty;
			_inventory.lbl_ItemWearValue04.text = string.Empty;

		    _inventory.lbl_EffectOptionValueTitle.gameObject.SetActive(true);
		    _inventory.lbl_EffectOptionValueText.text = UI_Inventory.GetInvenWearEFF_OPTION[_index];
		}
		else if(_index <= 200)
		{
		    _inventory.lbl_ItemValueTitle.gameObject.SetActive(true);

		    _inventory.lbl_ItemWearValue01.text = "보유시 매력지수 +"+UI_Inventory.GetWearValue01[_index];
			_inventory.lbl_ItemWearValue02.text = string.Empty;
			_inventory.lbl_ItemWearValue03.text = string.Empty;
			_inventory.lbl_ItemWearValue04.text = string.Empty;

		   	// Hiding the title alone would leave old text, so the effect text is emptied as well.
		   	_inventory.lbl_EffectOptionValueTitle.gameObject.SetActive(false);
			_inventory.lbl_EffectOptionValueText.text = string.Empty;
		}
		else if(_index <= 220)
		{
		    _inventory.lbl_ItemValueTitle.gameObject.SetActive(true);

		    _inventory.lbl_ItemWearValue01.text = "보유시 매력지수 +"+UI_Inventory.GetWearValue01[_index];
			_inventory.lbl_ItemWearValue02.text = string.Empty;
			_inventory.lbl_ItemWearValue03.text = string.Empty;
			_inventory.lbl_ItemWearValue04.text = string.Empty;

		   	_inventory.lbl_EffectOptionValueTitle.gameObject.SetActive(false);
			_inventory.lbl_EffectOptionValueText.text = string.Empty;
		}
		else if(_index <= 240) //목걸이( 공격력 )
		{
		    _inventory.lbl_ItemValueTitle.gameObject.SetActive(true);
		    // In this range only 221 and 222 write the value lines; 222 adds a second line with a
		    // percent value.
		    if(_index == 221)
			{
                _inventory.lbl_ItemWearValue01.text = "공격력 +"+UI_Inventory.GetWearValue01[_index];
			    _inventory.lbl_ItemWearValue02.text = string.Empty;
			    _inventory.lbl_ItemWearValue03.text = string.Empty;    
			    _inventory.lbl_ItemWearValue04.text = string.Empty;
			}
			else if(_index == 222)
			{
                _inventory.lbl_ItemWearValue01.text = "공격력 +"+UI_Inventory.GetWearValue01[_index];
            	_inventory.lbl_ItemWearValue02.text = "치명타확률 +"+UI_Inventory.GetWearValue02[_index]+"%";
			    _inventory.lbl_ItemWearValue03.text = string.Empty;    
			    _inventory.lbl_ItemWearValue04.text = string.Empty;
			}

			//장비 보유 상태일시 끔
		   	_inventory.lbl_EffectOptionValueTitle.gameObject.SetActive(false);
			_inventory.lbl_EffectOptionValueText.text = string.Empty;
		}
		else if(_index <= 260)
		{
		    _inventory.lbl_ItemValueTitle.gameObject.SetActive(true);
		    // 241 shows a single percent value, and 242 shows an attack value plus a percent
		    // value.
		    if(_index == 241)
			{
                _inventory.lbl_ItemWearValue01.text = "치명타확률 +"+UI_Inventory.GetWearValue01[_index]+"%";
			    _inventory.lbl_ItemWearValue02.text = string.Empty;
			    _inventory.lbl_ItemWearValue03.text = string.Empty;    
			    _inventory.lbl_ItemWearValue04.text = string.Empty;
			}
			else if(_index == 242)
			{
                _inventory.lbl_ItemWearValue01.text = "공격력 +"+UI_Inventory.GetWearValue01[_index];
            	_inventory.lbl_ItemWearValue02.text = "치명공격력 +"+UI_Inventory.GetWearValue02[_index]+"%";
			    _inventory.lbl_ItemWearValue03.text = string.Empty;    
			    _inventory.lbl_ItemWearValue04.text = string.Empty;
			}

			//장비 보유 상태일시 끔
		   	_inventory.lbl_EffectOptionValueTitle.gameObject.SetActive(false);
			_inventory.lbl_EffectOptionValueText.text = string.Empty;
		}   
	}
}
