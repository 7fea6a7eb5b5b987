/*
 * Sells one unit of a food material for gold. Index picks the item and its price, the gold is
 * deducted, and the item's stored count rises by one.
 */
using UnityEngine;

public class FoodMatBuyBTN : MonoBehaviour {

	public int Index;

	public CommonInfo _commonInfo;

	void OnClick()
	{

		switch(Index)
		{
		case 133: // 물
			// Water costs 25 gold. The toast shows the new count, so owning 3 shows 4 after a
			// purchase.
			if(Global.MY_GOLD >= 25)
			{
				_commonInfo.SetGold(-25);
				int _getindex	= PlayerEtcItemManager.GetEtcItemIndex(Index);
				PlayerEtcItemManager.SetEtcItemIndex(Index, (_getindex+1));
				GlobalToast.Instance.ShowGlobalToast(121,"물 구매하였습니다! ("+(_getindex+1) +")","green");
			}
			else
			{
				GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다","red");
			}
			break;
		case 134: // 소금
			if(Global.MY_GOLD >= 70)
			{
				_commonInfo.SetGold(-70);
				int _saltindex	= PlayerEtcItemManager.GetEtcItemIndex(Index);
				PlayerEtcItemManager.SetEtcItemIndex(Index, (_saltindex+1));
				GlobalToast.Instance.ShowGlobalToast(121,"소금 구매하였습니다! ("+(_saltindex+1)+")","green");
			}
			else
			{
				GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다","red");
			}
			break;
		}
		// This sits after the switch, so it plays on a failed purchase and for unhandled indices
		// too.
		Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
	}
}
