/*
 * Stores an item index, a flow value, four text labels and four craft list references for a popup,
 * and has no logic of its own.
 */
using UnityEngine;

public class MatNoticePopup : MonoBehaviour
{
    public int ItemIndex;

    public int ButtonFlow;

    public UILabel lbl_ItemName;
    public UILabel lbl_ItemDropPlace;
    public UILabel lbl_ItemRemainCnt;

    public UILabel lbl_MatBuyPrice;

    /// <summary>
    /// These are assigned in the Inspector or by other scripts, because nothing in this class sets
    /// them.
    /// </summary>
    public CraftWeaponList m_craftWeaponList;
    public CraftWearList m_craftWearList;
    public CraftUsedList m_craftUsedList;
    public CraftEtcList m_craftEtcList;

}
