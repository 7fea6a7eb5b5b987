/*
 * Crafts one food item when its button is clicked; the per-button Index field picks the recipe.
 * MakeFood reads that recipe's two ingredient counts, from fish stock (FishManager), etc items
 * (PlayerEtcItemManager) or both. It checks them, and the gold in Global.MY_GOLD, against the
 * count, price and experience tables held statically on FoodManager, all read at Index. When both
 * checks pass, it deducts the ingredients and gold, rebuilds the food list and adds one to use
 * item 40 + Index. It then grants the recipe's experience, turns on the inventory new markers,
 * replays the success image and plays a sound.
 */
using UnityEngine;

public class FoodMakeBTN : MonoBehaviour {
	/// <summary>
	/// Recipe number set per button. It selects the switch case and the slot read in every
	/// FoodManager table, so it must match a case label (1 to 8, 11, 12 or 13) and lie within those
	/// tables.
	/// </summary>
	public int Index;
	public CommonInfo _commonInfo;
	public FoodManager _foodManager;

	public GameObject g_FoodSucceessImage;

	/// <summary>
	/// Ingredient counts read at the start of a craft. Both are overwritten before each use, so
	/// only their values within a single MakeFood call matter.
	/// </summary>
	private int haveMat01 = 0;
	private int haveMat02 = 0;

	void OnClick()
	{
		MakeFood ();
	}

	/// <summary>
	/// Every case follows the same order: read both stocks, stop with a red toast if either is
	/// below the recipe count, stop with a red toast if gold is below the price, then write back
	/// stock minus count, charge gold, rebuild the list, add the product and show a blue toast. All
	/// checks come before any write, so a refused craft changes nothing, and its early return also
	/// skips the experience, markers and sound below the switch.
	/// </summary>
	void MakeFood()
	{
		switch (Index)
		{
			// Recipe 1 uses etc items 1 and 133. For example, holding 5 and 2 with recipe counts 3
			// and 1 leaves 2 and 1 after crafting.
			case 1:
				haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(1);
				haveMat02 = PlayerEtcItemManager.GetEtcItemIndex(133);
				// The ingredient check runs before the gold check, so a player short on both sees
				// only the materials message.
				if (haveMat01 < FoodManager.m_iGetFoodMakeCnt_Mat01[Index] || haveMat02 < FoodManager.m_iGetFoodMakeCnt_Mat02[Index] )
				{
					GlobalToast.Instance.ShowGlobalToast(121, "재료가 부족합니다", "red");
					return;
				}

				// The comparison is strictly less-than, so gold exactly equal to the price is
				// enough.
				if (Global.MY_GOLD < FoodManager.m_iGetFoodMakePrice[Index])
				{
					GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
					return;
				}

				// The new stock is the amount read above minus the recipe count. Because the check
				// passed, the result is never below zero.
				PlayerEtcItemManager.SetEtcItemIndex(1, haveMat01 - FoodManager.m_iGetFoodMakeCnt_Mat01[Index]);
				PlayerEtcItemManager.SetEtcItemIndex(133, haveMat02 - FoodManager.m_iGetFoodMakeCnt_Mat02[Index]);
				// Gold is charged through _commonInfo with the negated price, after both
				// ingredients are written.
				_commonInfo.SetGold( -FoodManager.m_iGetFoodMakePrice[Index]);
				// This is called after the stock and gold writes, so any counts it reads are
				// already reduced.
				_foodManager.InitFoodList();

				// The product goes into use-item slot 40 + Index and is raised by one: slot 41 for
				// recipe 1, slot 53 for recipe 13.
				PlayerUseItemManager.SetUseItemIndex(40 + Index, PlayerUseItemManager.GetUseItemIndex(40 + Index) + 1);
				GlobalToast.Instance.ShowGlobalToast(121, "녹즙이 완성되었습니다!", "blue");
				break;


			// Recipe 2 mixes stores: fish 3 from FishManager and etc item 133. Each is written
			// back to the store it was read from.
			case 2:
				haveMat01 = FishManager.GetFishCount(3);
				haveMat02 = PlayerEtcItemManager.GetEtcItemIndex(133);
				if (haveMat01 < FoodManager.m_iGetFoodMakeCnt_Mat01[Index] || haveMat02 < FoodManager.m_iGetFoodMakeCnt_Mat02[Index] )
				{
					GlobalToast.Instance.ShowGlobalToast(121, "재료가 부족합니다", "red");
					return;
				}

				if (Global.MY_GOLD < FoodManager.m_iGetFoodMakePrice[Index])
				{
					GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
					return;
				}

				FishManager.SetFishCount(3, haveMat01 - FoodManager.m_iGetFoodMakeCnt_Mat01[Index]);
				PlayerEtcItemManager.SetEtcItemIndex(133, haveMat02 - FoodManager.m_iGetFoodMakeCnt_Mat02[Index]);
				_commonInfo.SetGold( -FoodManager.m_iGetFoodMakePrice[Index]);
				_foodManager.InitFoodList();

				PlayerUseItemManager.SetUseItemIndex(40 + Index, PlayerUseItemManager.GetUseItemIndex(40 + Index) + 1);
				GlobalToast.Instance.ShowGlobalToast(121, "붕어즙이 완성되었습니다!", "blue");
				break;


			// Recipe 3 uses fish 21 and etc item 4.
			case 3:
				haveMat01 = FishManager.GetFishCount(21);
				haveMat02 = PlayerEtcItemManager.GetEtcItemIndex(4);
				if (haveMat01 < FoodManager.m_iGetFoodMakeCnt_Mat01[Index] || haveMat02 < FoodManager.m_iGetFoodMakeCnt_Mat02[Index] )
				{
					GlobalToast.Instance.ShowGlobalToast(121, "재료가 부족합니다", "red");
					return;
				}

				if (Global.MY_GOLD < FoodManager.m_iGetFoodMakePrice[Index])
				{
					GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
					return;
				}

				FishManager.SetFishCount(21, haveMat01 - FoodManager.m_iGetFoodMakeCnt_Mat01[Index]);
				PlayerEtcItemManager.SetEtcItemIndex(4, haveMat02 - FoodManager.m_iGetFoodMakeCnt_Mat02[Index]);
				_commonInfo.SetGold( -FoodManager.m_iGetFoodMakePrice[Index]);
				_foodManager.InitFoodList();

				PlayerUseItemManager.SetUseItemIndex(40 + Index, PlayerUseItemManager.GetUseItemIndex(40 + Index) + 1);
				GlobalToast.Instance.ShowGlobalToast(121, "조개구이가 완성되었습니다!", "blue");
				break;

			// Recipe 4 uses fish 23 and etc item 133.
			case 4:
				haveMat01 = FishManager.GetFishCount(23);
				haveMat02 = PlayerEtcItemManager.GetEtcItemIndex(133);
				if (haveMat01 < FoodManager.m_iGetFoodMakeCnt_Mat01[Index] || haveMat02 < FoodManager.m_iGetFoodMakeCnt_Mat02[Index] )
				{
					GlobalToast.Instance.ShowGlobalToast(121, "재료가 부족합니다", "red");
					return;
				}

				if (Global.MY_GOLD < FoodManager.m_iGetFoodMakePrice[Index])
				{
					GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
					return;
				}

				FishManager.SetFishCount(23, haveMat01 - FoodManager.m_iGetFoodMakeCnt_Mat01[Index]);
				PlayerEtcItemManager.SetEtcItemIndex(133, haveMat02 - FoodManager.m_iGetFoodMakeCnt_Mat02[Index]);
				_commonInfo.SetGold( -FoodManager.m_iGetFoodMakePrice[Index]);
				_foodManager.InitFoodList();

				PlayerUseItemManager.SetUseItemIndex(40 + Index, PlayerUseItemManager.GetUseItemIndex(40 + Index) + 1);
				GlobalToast.Instance.ShowGlobalToast(121, "메기매운탕이 완성되었습니다!", "blue");
				break;

			// Recipe 5 uses fish 24 and etc item 134.
			case 5:
				haveMat01 = FishManager.GetFishCount(24);
				haveMat02 = PlayerEtcItemManager.GetEtcItemIndex(134);
				if (haveMat01 < FoodManager.m_iGetFoodMakeCnt_Mat01[Index] || haveMat02 < FoodManager.m_iGetFoodMakeCnt_Mat02[Index] )
				{
					GlobalToast.Instance.ShowGlobalToast(121, "재료가 부족합니다", "red");
					return;
				}

				if (Global.MY_GOLD < FoodManager.m_iGetFoodMakePrice[Index])
				{
					GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
					return;
				}

				FishManager.SetFishCount(24, haveMat01 - FoodManager.m_iGetFoodMakeCnt_Mat01[Index]);
				PlayerEtcItemManager.SetEtcItemIndex(134, haveMat02 - FoodManager.m_iGetFoodMakeCnt_Mat02[Index]);
				_commonInfo.SetGold( -FoodManager.m_iGetFoodMakePrice[Index]);
				_foodManager.InitFoodList();

				PlayerUseItemManager.SetUseItemIndex(40 + Index, PlayerUseItemManager.GetUseItemIndex(40 + Index) + 1);
				GlobalToast.Instance.ShowGlobalToast(121, "양념장어가 완성되었습니다!", "blue");
				break;

			// Recipe 6 uses fish 22 and etc item 133.
			case 6:
				haveMat01 = FishManager.GetFishCount(22);
				haveMat02 = PlayerEtcItemManager.GetEtcItemIndex(133);
				if (haveMat01 < FoodManager.m_iGetFoodMakeCnt_Mat01[Index] || haveMat02 < FoodManager.m_iGetFoodMakeCnt_Mat02[Index] )
				{
					GlobalToast.Instance.ShowGlobalToast(121, "재료가 부족합니다", "red");
					return;
				}

				if (Global.MY_GOLD < FoodManager.m_iGetFoodMakePrice[Index])
				{
					GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
					return;
				}

				FishManager.SetFishCount(22, haveMat01 - FoodManager.m_iGetFoodMakeCnt_Mat01[Index]);
				PlayerEtcItemManager.SetEtcItemIndex(133, haveMat02 - FoodManager.m_iGetFoodMakeCnt_Mat02[Index]);
				_commonInfo.SetGold( -FoodManager.m_iGetFoodMakePrice[Index]);
				_foodManager.InitFoodList();

				PlayerUseItemManager.SetUseItemIndex(40 + Index, PlayerUseItemManager.GetUseItemIndex(40 + Index) + 1);
				GlobalToast.Instance.ShowGlobalToast(121, "조개탕이 완성되었습니다!", "blue");
				break;

			// Recipe 7 reads both ingredients from etc items (9 and 134), as recipe 1 does.
			case 7:
				haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(9);
				haveMat02 = PlayerEtcItemManager.GetEtcItemIndex(134);
				if (haveMat01 < FoodManager.m_iGetFoodMakeCnt_Mat01[Index] || haveMat02 < FoodManager.m_iGetFoodMakeCnt_Mat02[Index] )
				{
					GlobalToast.Instance.ShowGlobalToast(121, "재료가 부족합니다", "red");
					return;
				}

				if (Global.MY_GOLD < FoodManager.m_iGetFoodMakePrice[Index])
				{
					GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
					return;
				}

				PlayerEtcItemManager.SetEtcItemIndex(9, haveMat01 - FoodManager.m_iGetFoodMakeCnt_Mat01[Index]);
				PlayerEtcItemManager.SetEtcItemIndex(134, haveMat02 - FoodManager.m_iGetFoodMakeCnt_Mat02[Index]);
				_commonInfo.SetGold( -FoodManager.m_iGetFoodMakePrice[Index]);
				_foodManager.InitFoodList();

				PlayerUseItemManager.SetUseItemIndex(40 + Index, PlayerUseItemManager.GetUseItemIndex(40 + Index) + 1);
				GlobalToast.Instance.ShowGlobalToast(121, "꼬리찜이 완성되었습니다!", "blue");
				break;

			// Recipe 8 uses fish 27 and etc item 4.
			case 8:
				haveMat01 = FishManager.GetFishCount(27);
				haveMat02 = PlayerEtcItemManager.GetEtcItemIndex(4);
				if (haveMat01 < FoodManager.m_iGetFoodMakeCnt_Mat01[Index] || haveMat02 < FoodManager.m_iGetFoodMakeCnt_Mat02[Index] )
				{
					GlobalToast.Instance.ShowGlobalToast(121, "재료가 부족합니다", "red");
					return;
				}

				if (Global.MY_GOLD < FoodManager.m_iGetFoodMakePrice[Index])
				{
					GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
					return;
				}

				FishManager.SetFishCount(27, haveMat01 - FoodManager.m_iGetFoodMakeCnt_Mat01[Index]);
				PlayerEtcItemManager.SetEtcItemIndex(4, haveMat02 - FoodManager.m_iGetFoodMakeCnt_Mat02[Index]);
				_commonInfo.SetGold( -FoodManager.m_iGetFoodMakePrice[Index]);
				_foodManager.InitFoodList();

				PlayerUseItemManager.SetUseItemIndex(40 + Index, PlayerUseItemManager.GetUseItemIndex(40 + Index) + 1);
				GlobalToast.Instance.ShowGlobalToast(121, "꽁치구이가 완성되었습니다!", "blue");
				break;

			// Recipe 11 reads etc items 13 and 4.
			case 11:
				haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(13);
				haveMat02 = PlayerEtcItemManager.GetEtcItemIndex(4);
				if (haveMat01 < FoodManager.m_iGetFoodMakeCnt_Mat01[Index] || haveMat02 < FoodManager.m_iGetFoodMakeCnt_Mat02[Index] )
				{
					GlobalToast.Instance.ShowGlobalToast(121, "재료가 부족합니다", "red");
					return;
				}

				if (Global.MY_GOLD < FoodManager.m_iGetFoodMakePrice[Index])
				{
					GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
					return;
				}

				PlayerEtcItemManager.SetEtcItemIndex(13, haveMat01 - FoodManager.m_iGetFoodMakeCnt_Mat01[Index]);
				PlayerEtcItemManager.SetEtcItemIndex(4, haveMat02 - FoodManager.m_iGetFoodMakeCnt_Mat02[Index]);
				_commonInfo.SetGold( -FoodManager.m_iGetFoodMakePrice[Index]);
				_foodManager.InitFoodList();

				PlayerUseItemManager.SetUseItemIndex(40 + Index, PlayerUseItemManager.GetUseItemIndex(40 + Index) + 1);
				GlobalToast.Instance.ShowGlobalToast(121, "날개고기가 완성되었습니다!", "blue");
				break;

			// Recipe 12 uses fish 42 and etc item 134.
			case 12:
				haveMat01 = FishManager.GetFishCount(42);
				haveMat02 = PlayerEtcItemManager.GetEtcItemIndex(134);
				if (haveMat01 < FoodManager.m_iGetFoodMakeCnt_Mat01[Index] || haveMat02 < FoodManager.m_iGetFoodMakeCnt_Mat02[Index] )
				{
					GlobalToast.Instance.ShowGlobalToast(121, "재료가 부족합니다", "red");
					return;
				}

				if (Global.MY_GOLD < FoodManager.m_iGetFoodMakePrice[Index])
				{
					GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
					return;
				}

				FishManager.SetFishCount(42, haveMat01 - FoodManager.m_iGetFoodMakeCnt_Mat01[Index]);
				PlayerEtcItemManager.SetEtcItemIndex(134, haveMat02 - FoodManager.m_iGetFoodMakeCnt_Mat02[Index]);
				_commonInfo.SetGold( -FoodManager.m_iGetFoodMakePrice[Index]);
				_foodManager.InitFoodList();

				PlayerUseItemManager.SetUseItemIndex(40 + Index, PlayerUseItemManager.GetUseItemIndex(40 + Index) + 1);
				GlobalToast.Instance.ShowGlobalToast(121, "왕소라찜이 완성되었습니다!", "blue");
				break;

			// Recipe 13 uses fish 44 and etc item 126.
			case 13:
				haveMat01 = FishManager.GetFishCount(44);
				haveMat02 = PlayerEtcItemManager.GetEtcItemIndex(126);
				if (haveMat01 < FoodManager.m_iGetFoodMakeCnt_Mat01[Index] || haveMat02 < FoodManager.m_iGetFoodMakeCnt_Mat02[Index] )
				{
					GlobalToast.Instance.ShowGlobalToast(121, "재료가 부족합니다", "red");
					return;
				}

				if (Global.MY_GOLD < FoodManager.m_iGetFoodMakePrice[Index])
				{
					GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
					return;
				}

				FishManager.SetFishCount(44, haveMat01 - FoodManager.m_iGetFoodMakeCnt_Mat01[Index]);
				PlayerEtcItemManager.SetEtcItemIndex(126, haveMat02 - FoodManager.m_iGetFoodMakeCnt_Mat02[Index]);
				_commonInfo.SetGold( -FoodManager.m_iGetFoodMakePrice[Index]);
				_foodManager.InitFoodList();

				PlayerUseItemManager.SetUseItemIndex(40 + Index, PlayerUseItemManager.GetUseItemIndex(40 + Index) + 1);
				GlobalToast.Instance.ShowGlobalToast(121, "감성돔회가 완성되었습니다!", "blue");
				break;

		}
		// Reached only when no case returned early. Experience comes from the same Index slot of
		// the FoodManager tables.
		_foodManager.SetFoodLevelExp (FoodManager.m_iGetFoodMakeExp [Index]);
		// Turns on both inventory new markers on the shared MyCharacter instance so the added item
		// is flagged.
		MyCharacter.m_myCharacter.g_InvenNewImage.SetActive (true);
		MyCharacter.m_myCharacter.g_InvenUsedNew.SetActive (true);

		// Deactivating and then reactivating makes the image pass through enable again even while
		// it is still showing from an earlier craft, so anything that runs on enable restarts.
		g_FoodSucceessImage.SetActive (false);
		g_FoodSucceessImage.SetActive (true);

		// Plays the effect by its key through the shared sound singleton as the last step.
		Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT ("itembuy");
	}
}
