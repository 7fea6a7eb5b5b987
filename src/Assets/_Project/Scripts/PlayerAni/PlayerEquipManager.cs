/*
 * Applies a player's equipment choices to the character's models and to the shared stat fields on
 * PlayerWearManager and PlayerWeaponManager. Slots are told apart by index range inside the g_Wear
 * and g_Weapon arrays: body wear, then head, deco and wing models, then neck and ring stats with
 * no model. SetWearEquip is the hub: it sets body stats, swaps the body model and then re-applies
 * every other slot, so head, wing and weapon containers are re-parented onto the anchors of the
 * newly visible body. The Index == 0 instance also drives the local character's animator, weapon
 * collider and fish food button, and it loads its outfit in Awake; the Index == 1 instance loads
 * on every OnEnable. Equip and clear calls for wear and weapon refuse with a red toast while the
 * fishing flag or either collect flag is set.
 */
using UnityEngine;

public class PlayerEquipManager : MonoBehaviour
{
	public GameObject g_WeaponContainer;

	public GameObject g_HeadContainer;

	public GameObject g_DecoContainer;

	public GameObject g_WingContainer;

	public GameObject g_UIAttackBTN;

	public GameObject g_UIFisingBTN;

	public GameObject g_UIFishFoodBTN;

	public MyCharacter _myCharacter;

	public myPlayer _myPlayer;

	public CommonInfo _commonInfo;

	public int Index;

	/// <summary>
	/// Holds one collider per weapon slot, indexed the same as g_Weapon. SetWeaponEquip hands the
	/// matching entry to _myPlayer on the Index == 0 instance.
	/// </summary>
	public Collider[] g_WeaponCollider = new Collider[240];

	public GameObject[] g_Weapon = new GameObject[240];

	/// <summary>
	/// Holds models for every visual slot, indexed by item number: body wear in 0–129, head in
	/// 140–169, deco in 170–199 and wings in 200–219. Each Set*Equip method only hides and shows
	/// its own range.
	/// </summary>
	public GameObject[] g_Wear = new GameObject[250];

	/// <summary>
	/// Holds one anchor per body model, indexed by the visible wear or costume index.
	/// t_HeadDecoParent and t_WingParent follow the same indexing.
	/// </summary>
	public Transform[] t_WeaponParent = new Transform[130];

	public Transform[] t_HeadDecoParent = new Transform[130];

	public Transform[] t_WingParent = new Transform[130];

	/// <summary>
	/// On the Index == 1 instance this re-applies the saved outfit each time the object is enabled.
	/// A costume index of 1 or more wins over regular wear.
	/// </summary>
	public void OnEnable()
	{
		if (Index == 1)
		{
			int _wearIndex = 0;
			if (PlayerWearManager.GetCostumeEquipIndex() >= 1)
			{
				_wearIndex = PlayerWearManager.GetCostumeEquipIndex();
			}
			else
			{
				_wearIndex = PlayerWearManager.GetWearEquipIndex();
			}
			SetWearEquip(_wearIndex);
		}
	}

	/// <summary>
	/// Does the same as OnEnable, but only for the Index == 0 instance and only once, when the
	/// component loads.
	/// </summary>
	public void Awake()
	{
		if (Index == 0)
		{
			int _wearIndex = 0;
			if (PlayerWearManager.GetCostumeEquipIndex() >= 1)
			{
				_wearIndex = PlayerWearManager.GetCostumeEquipIndex();
			}
			else
			{
				_wearIndex = PlayerWearManager.GetWearEquipIndex();
			}
			SetWearEquip(_wearIndex);
		}
	}

	/// <summary>
	/// An index of 100 or less is regular wear; anything higher is a costume. Stats always come
	/// from regular wear: for costume 105, the stat index falls back to GetWearEquipIndex(). This
	/// means a costume changes looks only.
	/// </summary>
	public void SetWearEquip(int _wearIndex)
	{
		if (FishStartGauge.m_bFishingState)
		{
			GlobalToast.Instance.ShowGlobalToast(121, "낚시 중에는 할 수 없습니다", "red");
			return;
		}
		if (CollectGauge.m_bCollectState)
		{
			GlobalToast.Instance.ShowGlobalToast(121, "채집 중에는 할 수 없습니다", "red");
			return;
		}
		if (CollectGauge.m_bCollectReadyState)
		{
			GlobalToast.Instance.ShowGlobalToast(121, "채집 중에는 할 수 없습니다", "red");
			return;
		}
		// Zero the wear stats first, so a failed lookup below leaves them at zero rather than
		// holding the previous outfit's values.
		PlayerWearManager.m_iWearDefence = 0;
		PlayerWearManager.m_iWearHP = 0;
		PlayerWearManager.m_fWearDodge = 0f;
		PlayerWearManager.m_iTempWearEquipIndex = 0;
		int wearEquipIndex = (_wearIndex <= 100) ? _wearIndex : PlayerWearManager.GetWearEquipIndex();
		int wearIndex = PlayerWearManager.GetWearIndex(wearEquipIndex);
		if (_myCharacter != null)
		{
			for (int i = 0; i < _myCharacter.t_PlayerChild.Length; i++)
			{
				if (_myCharacter.t_PlayerChild[i] != null)
				{
					// Copy the rotation of the stat item's model onto every non-null player child
					// transform.
					_myCharacter.t_PlayerChild[i].localEulerAngles = g_Wear[wearEquipIndex].transform.localEulerAngles;
				}
			}
		}
		// HP comes from row wearEquipIndex and column level − 1 of m_iWearUpHP; a GetWearIndex
		// result of 3 reads column 2. When the result is below 1, HP stays 0.
		if (wearIndex >= 1)
		{
			PlayerWearManager.m_iWearHP = PlayerWearManager.m_iWearUpHP[wearEquipIndex, wearIndex - 1];
		}
		PlayerWearManager.m_iWearDefence = UI_Inventory.GetWearValue01[wearEquipIndex];
		PlayerWearManager.m_fWearDodge = UI_Inventory.GetWearValue03[wearEquipIndex];
		// Both branches set the profile wear index, but they save to separate slots: regular wear
		// or costume.
		if (_wearIndex <= 100)
		{
			PlayerWearManager.m_iPlayerWearEquipIndex = _wearIndex;
			if (_commonInfo != null)
			{
				_commonInfo.SetProfileImage();
			}
			PlayerWearManager.SetWearEquipIndex(_wearIndex);
		}
		else
		{
			PlayerWearManager.m_iPlayerWearEquipIndex = _wearIndex;
			if (_commonInfo != null)
			{
				_commonInfo.SetProfileImage();
			}
			PlayerWearManager.SetCostumeEquipIndex(_wearIndex);
		}
		if (_commonInfo != null)
		{
			_commonInfo.InitInfoDamDef();
		}
		if (_myPlayer != null)
		{
			_myPlayer.SetEquipHP();
		}
		// If a costume is on and regular wear was just changed, stats and the save are updated but
		// the visible costume model is kept, so the method stops here.
		if (PlayerWearManager.GetCostumeEquipIndex() >= 1 && _wearIndex <= 100)
		{
			return;
		}
		// Only 0–129 is cleared here, so head, deco and wing models in the higher ranges stay as
		// they are.
		for (int j = 0; j < 130; j++)
		{
			if (g_Wear[j] != null)
			{
				g_Wear[j].SetActive(false);
			}
		}
		g_Wear[_wearIndex].SetActive(true);
		PlayerWearManager.m_iTempWearEquipIndex = _wearIndex;
		if (Index == 0)
		{
			MyCharacter.m_myCharacter._playerAnim = g_Wear[_wearIndex].GetComponent<Animator>();
		}
		// Every other slot is re-applied after the body swap, so its containers re-attach to the
		// new body's anchors.
		SetWeaponEquip(PlayerWeaponManager.GetWeaponEquipIndex());
		SetHeadEquip(PlayerWearManager.GetHeadEquipIndex());
		SetDecoEquip(PlayerWearManager.GetDecoEquipIndex());
		SetWingEquip(PlayerWearManager.GetWingEquipIndex());
		SetNeckEquip(PlayerWearManager.GetNeckEquipIndex());
		SetRingEquip(PlayerWearManager.GetRingEquipIndex());
	}

	/// <summary>
	/// _wearType 0 clears regular wear and 1 clears the costume. The two type-0 checks exclude each
	/// other, because the first never changes the costume index.
	/// </summary>
	public void SetWearClear(int _wearType)
	{
		if (FishStartGauge.m_bFishingState)
		{
			GlobalToast.Instance.ShowGlobalToast(121, "낚시 중에는 할 수 없습니다", "red");
			return;
		}
		if (CollectGauge.m_bCollectState)
		{
			GlobalToast.Instance.ShowGlobalToast(121, "채집 중에는 할 수 없습니다", "red");
			return;
		}
		if (CollectGauge.m_bCollectReadyState)
		{
			GlobalToast.Instance.ShowGlobalToast(121, "채집 중에는 할 수 없습니다", "red");
			return;
		}
		// While a costume is worn, clearing regular wear resets only the save and the stats to
		// item 0. The costume model stays visible.
		if (_wearType == 0 && PlayerWearManager.GetCostumeEquipIndex() >= 1)
		{
			PlayerWearManager.SetWearEquipIndex(0);
			PlayerWearManager.m_iWearDefence = UI_Inventory.GetWearValue01[0];
			PlayerWearManager.m_iWearHP = 0;
			if (_commonInfo != null)
			{
				_commonInfo.InitInfoDamDef();
			}
			if (_myPlayer != null)
			{
				_myPlayer.SetEquipHP();
			}
		}
		if (_wearType == 0 && PlayerWearManager.GetCostumeEquipIndex() <= 0)
		{
			for (int i = 0; i < 130; i++)
			{
				if (g_Wear[i] != null)
				{
					g_Wear[i].SetActive(false);
				}
			}
			// With no costume, the body falls back to model 0 and the other slots re-attach to its
			// anchors.
			PlayerWearManager.SetWearEquipIndex(0);
			g_Wear[0].SetActive(true);
			SetWeaponEquip(PlayerWeaponManager.GetWeaponEquipIndex());
			SetHeadEquip(PlayerWearManager.GetHeadEquipIndex());
			SetDecoEquip(PlayerWearManager.GetDecoEquipIndex());
			SetWingEquip(PlayerWearManager.GetWingEquipIndex());
			PlayerWearManager.m_iPlayerWearEquipIndex = 0;
			if (_commonInfo != null)
			{
				_commonInfo.SetProfileImage();
			}
			PlayerWearManager.m_iWearDefence = UI_Inventory.GetWearValue01[0];
			PlayerWearManager.m_iWearHP = 0;
			if (_commonInfo != null)
			{
				_commonInfo.InitInfoDamDef();
			}
			if (_myPlayer != null)
			{
				_myPlayer.SetEquipHP();
			}
			if (Index == 0)
			{
				MyCharacter.m_myCharacter._playerAnim = g_Wear[0].GetComponent<Animator>();
			}
		}
		// Read after the type-0 branches, so a type-1 call sees whatever regular wear is currently
		// saved.
		int wearEquipIndex = PlayerWearManager.GetWearEquipIndex();
		// Removing a costume reveals the saved regular wear model when it is 1 or more. Otherwise
		// the next block shows default model 0.
		if (_wearType == 1 && wearEquipIndex >= 1)
		{
			for (int j = 0; j < 130; j++)
			{
				if (g_Wear[j] != null)
				{
					g_Wear[j].SetActive(false);
				}
			}
			PlayerWearManager.SetCostumeEquipIndex(0);
			g_Wear[wearEquipIndex].SetActive(true);
			PlayerWearManager.m_iTempWearEquipIndex = wearEquipIndex;
			SetWeaponEquip(PlayerWeaponManager.GetWeaponEquipIndex());
			SetHeadEquip(PlayerWearManager.GetHeadEquipIndex());
			SetDecoEquip(PlayerWearManager.GetDecoEquipIndex());
			SetWingEquip(PlayerWearManager.GetWingEquipIndex());
			PlayerWearManager.m_iPlayerWearEquipIndex = wearEquipIndex;
			if (_commonInfo != null)
			{
				_commonInfo.SetProfileImage();
			}
			if (Index == 0)
			{
				MyCharacter.m_myCharacter._playerAnim = g_Wear[wearEquipIndex].GetComponent<Animator>();
			}
		}
		if (_wearType == 1 && wearEquipIndex <= 0)
		{
			for (int k = 0; k < 130; k++)
			{
				if (g_Wear[k] != null)
				{
					g_Wear[k].SetActive(false);
				}
			}
			PlayerWearManager.SetCostumeEquipIndex(0);
			g_Wear[0].SetActive(true);
			PlayerWearManager.m_iTempWearEquipIndex = 0;
			SetWeaponEquip(PlayerWeaponManager.GetWeaponEquipIndex());
			SetHeadEquip(PlayerWearManager.GetHeadEquipIndex());
			SetDecoEquip(PlayerWearManager.GetDecoEquipIndex());
			SetWingEquip(PlayerWearManager.GetWingEquipIndex());
			PlayerWearManager.m_iPlayerWearEquipIndex = 0;
			if (_commonInfo != null)
			{
				_commonInfo.SetProfileImage();
			}
			if (Index == 0)
			{
				MyCharacter.m_myCharacter._playerAnim = g_Wear[0].GetComponent<Animator>();
			}
		}
		if (_commonInfo != null)
		{
			_commonInfo.InitInfoDamDef();
		}
	}

	/// <summary>
	/// Weapon ranges decide the type: 0–100 is type 1 with combat stats, 101–150 is type 2, 151–200
	/// is type 3, and above 200 is type 4. Types 2 and 3 use GetWeaponDamage as collect damage;
	/// type 4 uses it as fish power.
	/// </summary>
	public void SetWeaponEquip(int _weaponIndex)
	{
		if (FishStartGauge.m_bFishingState)
		{
			GlobalToast.Instance.ShowGlobalToast(121, "낚시 중에는 할 수 없습니다", "red");
			return;
		}
		if (CollectGauge.m_bCollectState)
		{
			GlobalToast.Instance.ShowGlobalToast(121, "채집 중에는 할 수 없습니다", "red");
			return;
		}
		if (CollectGauge.m_bCollectReadyState)
		{
			GlobalToast.Instance.ShowGlobalToast(121, "채집 중에는 할 수 없습니다", "red");
			return;
		}
		// Hide all 240 weapon models, then reset every weapon stat to its default. Damage and
		// range reset to 1, not 0, so stats from the old weapon never carry over into a different
		// type.
		for (int i = 0; i < 240; i++)
		{
			if (g_Weapon[i] != null)
			{
				g_Weapon[i].SetActive(false);
			}
		}
		PlayerWeaponManager.m_iTempWeaponEquipIndex = 0;
		PlayerWeaponManager.m_iWeaponDamage = 1;
		PlayerWeaponManager.m_iWeaponAttackSpeed = 0;
		PlayerWeaponManager.m_iWeaponAttackRange = 1;
		PlayerWeaponManager.m_fWeaponCriProb = 0f;
		PlayerWeaponManager.m_iWeaponCriDamage = 0;
		PlayerWeaponManager.m_iWeaponCollectDamage = 0;
		PlayerWeaponManager.m_iWeaponFishPower = 0;
		if (g_Weapon[_weaponIndex] != null)
		{
			g_Weapon[_weaponIndex].SetActive(true);
		}
		PlayerWeaponManager.SetWeaponEquipIndex(_weaponIndex);
		PlayerWeaponManager.m_iTempWeaponEquipIndex = _weaponIndex;
		if (Index == 0)
		{
			_myPlayer.colliderWeapon = g_WeaponCollider[_weaponIndex];
		}
		if (_weaponIndex <= 100)
		{
			PlayerWeaponManager.m_iWeaponEquipType = 1;
			if (_weaponIndex >= 1)
			{
				// Type-1 damage comes from row _weaponIndex and column level − 1. Index 0 has no
				// level lookup and always reads column 0.
				PlayerWeaponManager.m_iWeaponDamage = PlayerWeaponManager.m_iWeaponUpDamage[_weaponIndex, PlayerWeaponManager.GetWeaponIndex(_weaponIndex) - 1];
			}
			else
			{
				PlayerWeaponManager.m_iWeaponDamage = PlayerWeaponManager.m_iWeaponUpDamage[_weaponIndex, 0];
			}
			PlayerWeaponManager.m_iWeaponAttackSpeed = UI_Inventory.GetWeaponATSPEED[_weaponIndex];
			PlayerWeaponManager.m_iWeaponAttackRange = UI_Inventory.GetWeaponATRANGE[_weaponIndex];
			PlayerWeaponManager.m_fWeaponCriProb = UI_Inventory.GetWeaponValue03[_weaponIndex];
			if (_commonInfo != null)
			{
				_commonInfo.InitInfoDamDef();
			}
		}
		else if (_weaponIndex <= 150)
		{
			PlayerWeaponManager.m_iWeaponEquipType = 2;
			PlayerWeaponManager.m_iWeaponCollectDamage = UI_Inventory.GetWeaponDamage[_weaponIndex];
		}
		else if (_weaponIndex <= 200)
		{
			PlayerWeaponManager.m_iWeaponEquipType = 3;
			PlayerWeaponManager.m_iWeaponCollectDamage = UI_Inventory.GetWeaponDamage[_weaponIndex];
		}
		else
		{
			PlayerWeaponManager.m_iWeaponEquipType = 4;
			PlayerWeaponManager.m_iWeaponFishPower = UI_Inventory.GetWeaponDamage[_weaponIndex];
		}
		if (_commonInfo != null)
		{
			_commonInfo.InitInfoDamDef();
		}
		// The weapon container follows the visible body: the costume if one is on, otherwise
		// regular wear. Its local transform is reset so it sits exactly on that body's anchor.
		int wearModelIndex = ((PlayerWearManager.GetCostumeEquipIndex() < 1) ? PlayerWearManager.GetWearEquipIndex() : PlayerWearManager.GetCostumeEquipIndex());
		g_WeaponContainer.transform.parent = t_WeaponParent[wearModelIndex];
		g_WeaponContainer.transform.localPosition = Vector3.zero;
		g_WeaponContainer.transform.localEulerAngles = Vector3.zero;
		g_WeaponContainer.transform.localScale = Vector3.one;
		// The fish food button shows only for type-4 weapons, above index 200, and only on the
		// Index == 0 instance.
		if (Index == 0)
		{
			if (_weaponIndex > 200)
			{
				g_UIFishFoodBTN.SetActive(true);
			}
			else
			{
				g_UIFishFoodBTN.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Hides only the given weapon model and saves index 0. Damage is set back to 1, and the weapon
	/// type and temp index are set to 0.
	/// </summary>
	public void SetWeaponClear(int _weaponIndex)
	{
		if (FishStartGauge.m_bFishingState)
		{
			GlobalToast.Instance.ShowGlobalToast(121, "낚시 중에는 할 수 없습니다", "red");
			return;
		}
		if (CollectGauge.m_bCollectState)
		{
			GlobalToast.Instance.ShowGlobalToast(121, "채집 중에는 할 수 없습니다", "red");
			return;
		}
		if (CollectGauge.m_bCollectReadyState)
		{
			GlobalToast.Instance.ShowGlobalToast(121, "채집 중에는 할 수 없습니다", "red");
			return;
		}
		PlayerWeaponManager.m_iWeaponDamage = 1;
		g_Weapon[_weaponIndex].SetActive(false);
		PlayerWeaponManager.SetWeaponEquipIndex(0);
		PlayerWeaponManager.m_iWeaponEquipType = 0;
		PlayerWeaponManager.m_iTempWeaponEquipIndex = 0;
		if (_commonInfo != null)
		{
			_commonInfo.InitInfoDamDef();
		}
	}

	/// <summary>
	/// Values of 140 or less are ignored, so an unset head index of 0 does nothing here. Removal
	/// goes through SetHeadClear. Unlike wear and weapon, this method has no fishing or collecting
	/// guard.
	/// </summary>
	public void SetHeadEquip(int _headIndex)
	{
		if (_headIndex <= 140)
		{
			return;
		}
		for (int i = 140; i < 170; i++)
		{
			if (g_Wear[i] != null)
			{
				g_Wear[i].SetActive(false);
			}
		}
		if (g_Wear[_headIndex] != null)
		{
			g_Wear[_headIndex].SetActive(true);
		}
		PlayerWearManager.SetHeadEquipIndex(_headIndex);
		int wearModelIndex = ((PlayerWearManager.GetCostumeEquipIndex() < 1) ? PlayerWearManager.GetWearEquipIndex() : PlayerWearManager.GetCostumeEquipIndex());
		// Head and deco share the t_HeadDecoParent anchors of the visible body.
		g_HeadContainer.transform.parent = t_HeadDecoParent[wearModelIndex];
		g_HeadContainer.transform.localPosition = Vector3.zero;
		g_HeadContainer.transform.localEulerAngles = Vector3.zero;
		g_HeadContainer.transform.localScale = Vector3.one;
	}

	/// <summary>
	/// Hides the given model and saves head index 0. It does not touch the container.
	/// </summary>
	public void SetHeadClear(int _headIndex)
	{
		g_Wear[_headIndex].SetActive(false);
		PlayerWearManager.SetHeadEquipIndex(0);
	}

	/// <summary>
	/// Works like SetHeadEquip for the deco range. Values of 170 or less are ignored, and 171–199
	/// are shown.
	/// </summary>
	public void SetDecoEquip(int _decoIndex)
	{
		if (_decoIndex <= 170)
		{
			return;
		}
		for (int i = 170; i < 200; i++)
		{
			if (g_Wear[i] != null)
			{
				g_Wear[i].SetActive(false);
			}
		}
		if (g_Wear[_decoIndex] != null)
		{
			g_Wear[_decoIndex].SetActive(true);
		}
		PlayerWearManager.SetDecoEquipIndex(_decoIndex);
		int wearModelIndex = ((PlayerWearManager.GetCostumeEquipIndex() < 1) ? PlayerWearManager.GetWearEquipIndex() : PlayerWearManager.GetCostumeEquipIndex());
		g_DecoContainer.transform.parent = t_HeadDecoParent[wearModelIndex];
		g_DecoContainer.transform.localPosition = Vector3.zero;
		g_DecoContainer.transform.localEulerAngles = Vector3.zero;
		g_DecoContainer.transform.localScale = Vector3.one;
	}

	/// <summary>
	/// Hides the given deco model and saves deco index 0.
	/// </summary>
	public void SetDecoClear(int _decoIndex)
	{
		g_Wear[_decoIndex].SetActive(false);
		PlayerWearManager.SetDecoEquipIndex(0);
	}

	/// <summary>
	/// Works like SetHeadEquip for wings. Values of 200 or less are ignored, and the 200–219 range
	/// is cleared before the chosen model is shown.
	/// </summary>
	public void SetWingEquip(int _wingIndex)
	{
		if (_wingIndex <= 200)
		{
			return;
		}
		for (int i = 200; i < 220; i++)
		{
			if (g_Wear[i] != null)
			{
				g_Wear[i].SetActive(false);
			}
		}
		if (g_Wear[_wingIndex] != null)
		{
			g_Wear[_wingIndex].SetActive(true);
		}
		PlayerWearManager.SetWingEquipIndex(_wingIndex);
		int wearModelIndex = ((PlayerWearManager.GetCostumeEquipIndex() < 1) ? PlayerWearManager.GetWearEquipIndex() : PlayerWearManager.GetCostumeEquipIndex());
		g_WingContainer.transform.parent = t_WingParent[wearModelIndex];
		g_WingContainer.transform.localPosition = Vector3.zero;
		g_WingContainer.transform.localEulerAngles = Vector3.zero;
		g_WingContainer.transform.localScale = Vector3.one;
	}

	/// <summary>
	/// Hides the given wing model and saves wing index 0.
	/// </summary>
	public void SetWingClear(int _wingIndex)
	{
		g_Wear[_wingIndex].SetActive(false);
		PlayerWearManager.SetWingEquipIndex(0);
	}

	/// <summary>
	/// Neck items have no model and only set stats. Values of 220 or less are ignored; otherwise
	/// damage and crit probability come from the two wear value tables at the saved index.
	/// </summary>
	public void SetNeckEquip(int _neckIndex)
	{
		if (_neckIndex <= 220)
		{
			return;
		}
		PlayerWearManager.m_iNeckDamage = 0;
		PlayerWearManager.m_iNeckCriProb = 0;
		PlayerWearManager.SetNeckEquipIndex(_neckIndex);
		int neckEquipIndex = PlayerWearManager.GetNeckEquipIndex();
		PlayerWearManager.m_iNeckDamage = UI_Inventory.GetWearValue01[neckEquipIndex];
		PlayerWearManager.m_iNeckCriProb = UI_Inventory.GetWearValue02[neckEquipIndex];
		if (_commonInfo != null)
		{
			_commonInfo.InitInfoDamDef();
		}
	}

	/// <summary>
	/// Zeroes both neck stats and the saved neck index, then refreshes the info display.
	/// </summary>
	public void SetNeckClear()
	{
		PlayerWearManager.m_iNeckDamage = 0;
		PlayerWearManager.m_iNeckCriProb = 0;
		PlayerWearManager.SetNeckEquipIndex(0);
		if (_commonInfo != null)
		{
			_commonInfo.InitInfoDamDef();
		}
	}

	/// <summary>
	/// Values of 240 or less are ignored. Ring 242 grants damage and crit damage, and ring 241
	/// grants crit probability. Any other index above 240 is saved but leaves all three ring stats
	/// at 0.
	/// </summary>
	public void SetRingEquip(int _ringIndex)
	{
		if (_ringIndex <= 240)
		{
			return;
		}
		PlayerWearManager.m_iRingDamage = 0;
		PlayerWearManager.m_iRingCriDam = 0;
		PlayerWearManager.m_iRingCriProb = 0;
		PlayerWearManager.SetRingEquipIndex(_ringIndex);
		int ringEquipIndex = PlayerWearManager.GetRingEquipIndex();
		if (_ringIndex == 242)
		{
			PlayerWearManager.m_iRingDamage = UI_Inventory.GetWearValue01[ringEquipIndex];
			PlayerWearManager.m_iRingCriDam = UI_Inventory.GetWearValue02[ringEquipIndex];
		}
		else if (_ringIndex == 241)
		{
			PlayerWearManager.m_iRingCriProb = UI_Inventory.GetWearValue01[ringEquipIndex];
		}
		if (_commonInfo != null)
		{
			_commonInfo.InitInfoDamDef();
		}
	}

	/// <summary>
	/// Zeroes all three ring stats and the saved ring index, then refreshes the info display.
	/// </summary>
	public void SetRingClear()
	{
		PlayerWearManager.m_iRingDamage = 0;
		PlayerWearManager.m_iRingCriDam = 0;
		PlayerWearManager.m_iRingCriProb = 0;
		PlayerWearManager.SetRingEquipIndex(0);
		if (_commonInfo != null)
		{
			_commonInfo.InitInfoDamDef();
		}
	}
}
