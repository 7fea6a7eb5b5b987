/*
 * Grants a picked-up item: gold for index 1, or a weapon craft recipe for 111, 161 and 211. Start
 * chooses the CommonInfo that receives gold by reading the tempSceneSave of the field or dungeon
 * manager that matches Global.m_iCurrentMapIndex, so only that one manager reference needs to be
 * assigned in a given scene. GetItem then plays a coin sound for any index and applies the reward.
 */
using UnityEngine;

public class GetBowlItem : MonoBehaviour
{

    public FieldManager01 _fieldManager01;
    public FieldManager02 _fieldManager02;
    public FieldManager03 _fieldManager03;

    public FieldManager51 _fieldManager51;
    public FieldManager52 _fieldManager52;
    public FieldManager53 _fieldManager53;

    public FieldManager201 _dungeonManager201;
    public FieldManager202 _dungeonManager202;
    public FieldManager203 _dungeonManager203;

    public CommonInfo _commonInfo;

    private int collectIndex;
    private int iGetGold;

    /// <summary>
    /// For a map index outside the nine listed, _commonInfo keeps whatever was assigned in the
    /// Inspector.
    /// </summary>
    void Start()
    {
        if (Global.m_iCurrentMapIndex == 101)
        {
            _commonInfo = _fieldManager01.tempSceneSave.GetComponent<CommonInfo>();
        }
        else if (Global.m_iCurrentMapIndex == 102)
        {
            _commonInfo = _fieldManager02.tempSceneSave.GetComponent<CommonInfo>();
        }
        else if (Global.m_iCurrentMapIndex == 103)
        {
            _commonInfo = _fieldManager03.tempSceneSave.GetComponent<CommonInfo>();
        }
        else if (Global.m_iCurrentMapIndex == 151) 
        {
            _commonInfo = _fieldManager51.tempSceneSave.GetComponent<CommonInfo>();
        }
        else if (Global.m_iCurrentMapIndex == 152)
        {
            _commonInfo = _fieldManager52.tempSceneSave.GetComponent<CommonInfo>();
        }
        else if (Global.m_iCurrentMapIndex == 153)
        {
            _commonInfo = _fieldManager53.tempSceneSave.GetComponent<CommonInfo>();
        }
        else if (Global.m_iCurrentMapIndex == 201)
        {
            _commonInfo = _dungeonManager201.tempSceneSave.GetComponent<CommonInfo>();
        }
        else if (Global.m_iCurrentMapIndex == 202)
        {
            _commonInfo = _dungeonManager202.tempSceneSave.GetComponent<CommonInfo>();
        }
        else if (Global.m_iCurrentMapIndex == 203)
        {
            _commonInfo = _dungeonManager203.tempSceneSave.GetComponent<CommonInfo>();
        }
    }

    /// <summary>
    /// _itemIndex picks the reward, and an index with no case only plays the sound.
    /// </summary>
    public void GetItem(int _itemIndex, int _itemValue)
    {
        Sound_Effect_Second.Instance.SOUNDPLAY_EFFECT("SFX_Coins");
        switch (_itemIndex)
        {
            case 1:
                int t_lv = myPlayer.TempPlayerLevel;
                // Gold is the player level capped at 20 plus Random.Range(1, 3), which for ints
                // yields 1 or 2: level 5 gives 6 or 7, and level 35 gives 21 or 22.
                if (t_lv >= 20)
                {
                    t_lv = 20;
                }
                iGetGold = t_lv + Random.Range(1, 3);
                // A floating +amount label appears above the character, then the gold goes to the
                // CommonInfo chosen in Start, which must already be set.
                UIManager.m_UIManager._poolGoldText.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0f, 5.2f, -0.35f), true, "+" + iGetGold);
                _commonInfo.SetGold(iGetGold); 
                break;
            case 111: 
                // Each recipe case registers the weapon with CraftManager at state 1, shows a
                // toast for the gain and turns on the menu, craft and craft-weapon new markers.
                CraftManager.SetWeaponCraftState(111, 1);
                GlobalToast.Instance.ShowGlobalToast(121, "[강철도끼 제작서] 획득!\n제작서는 바로 제작에 등록됩니다", "blue");
                MyCharacter.m_myCharacter.g_MenuNewImage.SetActive(true);
                MyCharacter.m_myCharacter.g_CraftNewImage.SetActive(true);
                MyCharacter.m_myCharacter.g_CraftWeaponNewImage.SetActive(true);
                break;
            case 161:
                CraftManager.SetWeaponCraftState(161, 1);
                GlobalToast.Instance.ShowGlobalToast(121, "[강철곡괭이 제작서] 획득!\n제작서는 바로 제작에 등록됩니다", "blue");
                MyCharacter.m_myCharacter.g_MenuNewImage.SetActive(true);
                MyCharacter.m_myCharacter.g_CraftNewImage.SetActive(true);
                MyCharacter.m_myCharacter.g_CraftWeaponNewImage.SetActive(true);
                break;
            case 211:
                CraftManager.SetWeaponCraftState(211, 1);
                GlobalToast.Instance.ShowGlobalToast(121, "[밤나무낚싯대 제작서] 획득!\n제작서는 바로 제작에 등록됩니다", "blue");
                MyCharacter.m_myCharacter.g_MenuNewImage.SetActive(true);
                MyCharacter.m_myCharacter.g_CraftNewImage.SetActive(true);
                MyCharacter.m_myCharacter.g_CraftWeaponNewImage.SetActive(true);
                break;
        }
    }
}
