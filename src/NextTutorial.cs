/*
 * Moves a guided tutorial forward one click at a time. The static TutorialManager.m_iTutorialStep
 * picks the branch that runs. Each branch hides the current panel in _tutorialManager.g_Tutorial,
 * shows the next one and drives the matching UI control. Steps 1 to 7 each add one and return.
 * Step 8 hides panel 8, calls the equip control and sets the step to 0. At 0 no branch matches, so
 * a click only plays the tap sound.
 */
using UnityEngine;

public class NextTutorial : MonoBehaviour 
{
	public TutorialManager _tutorialManager;
	
	public GameBTN _gameBTN;
	public ShopPopup _shopPopup;
	public CraftWeaponLstBTN _craftWeaponLstBTN;
	public PlayCraftBTN _playCraftBTN;
	public WindowHide _windowHide;
	public ShopPopup _shopPopup_Bag;
	public Inventory_Tap _invenTap;
	public InvenBTN_Weapon _invenBTN_Weapon;
	public EquipBTN_Weapon _equipBTN_Weapon;
		
	void OnClick()
	{
		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("tap_BTN");
		
		// The return at the end of each branch matters: without it the next if would match the
		// newly incremented step, and one click would run through every remaining step.
		if (TutorialManager.m_iTutorialStep == 1)
		{
			TutorialManager.m_iTutorialStep += 1;	
			_tutorialManager.g_Tutorial[1].SetActive (false);
			_tutorialManager.g_Tutorial[2].SetActive (true);
			
			if (!_gameBTN.g_Window.activeSelf)
			{
				_gameBTN.SetClick();
			}
			return;
		}
		
		if (TutorialManager.m_iTutorialStep == 2)
		{
			TutorialManager.m_iTutorialStep += 1;	
			_tutorialManager.g_Tutorial[2].SetActive (false);
			_tutorialManager.g_Tutorial[3].SetActive (true);
			
			_shopPopup.ShowWindow();
			return;
		}
		
		if (TutorialManager.m_iTutorialStep == 3)
		{
			TutorialManager.m_iTutorialStep += 1;	
			_tutorialManager.g_Tutorial[3].SetActive (false);
			_tutorialManager.g_Tutorial[4].SetActive (true);
			
			_craftWeaponLstBTN.SetClick(1);
			return;
		}
		
		if (TutorialManager.m_iTutorialStep == 4)
		{
			TutorialManager.m_iTutorialStep += 1;	
			_tutorialManager.g_Tutorial[4].SetActive (false);
			_tutorialManager.g_Tutorial[5].SetActive (true);
			
			_playCraftBTN.SetClick();
			return;
		}
		
		if (TutorialManager.m_iTutorialStep == 5)
		{
			TutorialManager.m_iTutorialStep += 1;	
			_tutorialManager.g_Tutorial[5].SetActive (false);
			_tutorialManager.g_Tutorial[6].SetActive (true);
			
			_windowHide.SetClick();
			return;
		}
		
		if (TutorialManager.m_iTutorialStep == 6)
		{
			TutorialManager.m_iTutorialStep += 1;	
			_tutorialManager.g_Tutorial[6].SetActive (false);
			_tutorialManager.g_Tutorial[7].SetActive (true);
			
			_invenTap.SetClick (1);
			_shopPopup_Bag.ShowWindow();
			return;
		}
		
		if (TutorialManager.m_iTutorialStep == 7)
		{
			TutorialManager.m_iTutorialStep += 1;	
			_tutorialManager.g_Tutorial[7].SetActive (false);
			_tutorialManager.g_Tutorial[8].SetActive (true);
			
			_invenBTN_Weapon.SetClick(1);
			return;
		}
		
		if (TutorialManager.m_iTutorialStep == 8)
		{
			_tutorialManager.g_Tutorial[8].SetActive (false);
			
			_equipBTN_Weapon.SetClick ();
			TutorialManager.m_iTutorialStep = 0;	
			return;
		}
		
	}
}
