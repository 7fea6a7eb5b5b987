/*
 * Stores the upgrade level of thirteen houses in EncryptedPlayerPrefs, and each frame turns a
 * quick double click on a BUILD-tagged object into the house upgrade prompt. A double click casts
 * a ray from the main camera. If the UI-button, talk, fishing, distance, max-level and quest
 * checks all pass, it records the hit BuildInfo.Index in the static m_iSelectIndex and shows
 * g_UIBuildTalkBTN. BuildUpgradeBTN and UIBuildManager then read m_iSelectIndex and use
 * GetHouseLevel and SetHouseLevel to show and apply the upgrade.
 */
using UnityEngine;

public class BuildManager : MonoBehaviour {

	/// <summary>
	/// Index of the last chosen house, read by other classes; it is 1-based, and GetHouseLevel and
	/// SetHouseLevel map 1 to 13 onto HOUSE_LEVEL_01 through HOUSE_LEVEL_13.
	/// </summary>
	public static int m_iSelectIndex;

	/// <summary>
	/// Each property reads and writes EncryptedPlayerPrefs under a key equal to its own name, so
	/// the level persists between sessions.
	/// </summary>
	public static int HOUSE_LEVEL_01 { get { return EncryptedPlayerPrefs.GetInt("HOUSE_LEVEL_01"); } set { EncryptedPlayerPrefs.SetInt("HOUSE_LEVEL_01", value); } }
	public static int HOUSE_LEVEL_02 { get { return EncryptedPlayerPrefs.GetInt("HOUSE_LEVEL_02"); } set { EncryptedPlayerPrefs.SetInt("HOUSE_LEVEL_02", value); } }
	public static int HOUSE_LEVEL_03 { get { return EncryptedPlayerPrefs.GetInt("HOUSE_LEVEL_03"); } set { EncryptedPlayerPrefs.SetInt("HOUSE_LEVEL_03", value); } }
	public static int HOUSE_LEVEL_04 { get { return EncryptedPlayerPrefs.GetInt("HOUSE_LEVEL_04"); } set { EncryptedPlayerPrefs.SetInt("HOUSE_LEVEL_04", value); } }
	public static int HOUSE_LEVEL_05 { get { return EncryptedPlayerPrefs.GetInt("HOUSE_LEVEL_05"); } set { EncryptedPlayerPrefs.SetInt("HOUSE_LEVEL_05", value); } }
	public static int HOUSE_LEVEL_06 { get { return EncryptedPlayerPrefs.GetInt("HOUSE_LEVEL_06"); } set { EncryptedPlayerPrefs.SetInt("HOUSE_LEVEL_06", value); } }
	public static int HOUSE_LEVEL_07 { get { return EncryptedPlayerPrefs.GetInt("HOUSE_LEVEL_07"); } set { EncryptedPlayerPrefs.SetInt("HOUSE_LEVEL_07", value); } }
	public static int HOUSE_LEVEL_08 { get { return EncryptedPlayerPrefs.GetInt("HOUSE_LEVEL_08"); } set { EncryptedPlayerPrefs.SetInt("HOUSE_LEVEL_08", value); } }
	public static int HOUSE_LEVEL_09 { get { return EncryptedPlayerPrefs.GetInt("HOUSE_LEVEL_09"); } set { EncryptedPlayerPrefs.SetInt("HOUSE_LEVEL_09", value); } }
	public static int HOUSE_LEVEL_10 { get { return EncryptedPlayerPrefs.GetInt("HOUSE_LEVEL_10"); } set { EncryptedPlayerPrefs.SetInt("HOUSE_LEVEL_10", value); } }
	public static int HOUSE_LEVEL_11 { get { return EncryptedPlayerPrefs.GetInt("HOUSE_LEVEL_11"); } set { EncryptedPlayerPrefs.SetInt("HOUSE_LEVEL_11", value); } }
	public static int HOUSE_LEVEL_12 { get { return EncryptedPlayerPrefs.GetInt("HOUSE_LEVEL_12"); } set { EncryptedPlayerPrefs.SetInt("HOUSE_LEVEL_12", value); } }
	public static int HOUSE_LEVEL_13 { get { return EncryptedPlayerPrefs.GetInt("HOUSE_LEVEL_13"); } set { EncryptedPlayerPrefs.SetInt("HOUSE_LEVEL_13", value); } }
	
	/// <summary>
	/// Number of houses found built at the quest's required level, written by BuildUpgradeBTN after
	/// each upgrade.
	/// </summary>
	public static int HOUSE_UPGRADE_CNT { get { return EncryptedPlayerPrefs.GetInt("HOUSE_UPGRADE_CNT"); } set { EncryptedPlayerPrefs.SetInt("HOUSE_UPGRADE_CNT", value); } }
	
	/// <summary>
	/// Index 1 to 13 picks the matching stored level; any other index is ignored and nothing is
	/// written.
	/// </summary>
	public static void SetHouseLevel(int _houseIndex , int _value)
	{
		switch (_houseIndex)
		{
		case 1: HOUSE_LEVEL_01 = _value; break;
		case 2: HOUSE_LEVEL_02 = _value; break;
		case 3: HOUSE_LEVEL_03 = _value; break;
		case 4: HOUSE_LEVEL_04 = _value; break;
		case 5: HOUSE_LEVEL_05 = _value; break;
		case 6: HOUSE_LEVEL_06 = _value; break;
		case 7: HOUSE_LEVEL_07 = _value; break;
		case 8: HOUSE_LEVEL_08 = _value; break;
		case 9: HOUSE_LEVEL_09 = _value; break;
		case 10: HOUSE_LEVEL_10 = _value; break;
		case 11: HOUSE_LEVEL_11 = _value; break;
		case 12: HOUSE_LEVEL_12 = _value; break;
		case 13: HOUSE_LEVEL_13 = _value; break;
		default: break;
		}
    }
	 
	/// <summary>
	/// Returns 0 for an index outside 1 to 13, so an unselected house reads as level 0.
	/// </summary>
	public static int GetHouseLevel(int _houseIndex)
    {
        switch (_houseIndex)
        {
        case 1: return HOUSE_LEVEL_01;
        case 2: return HOUSE_LEVEL_02;
        case 3: return HOUSE_LEVEL_03;	
		case 4: return HOUSE_LEVEL_04;
        case 5: return HOUSE_LEVEL_05;
        case 6: return HOUSE_LEVEL_06;
        case 7: return HOUSE_LEVEL_07;
        case 8: return HOUSE_LEVEL_08;
        case 9: return HOUSE_LEVEL_09;
        case 10: return HOUSE_LEVEL_10;
        case 11: return HOUSE_LEVEL_11;
        case 12: return HOUSE_LEVEL_12;
        case 13: return HOUSE_LEVEL_13;
        default: return 0;
        }
    }

	public MyCharacter _myCharacter;

	public GameObject g_UIBuildTalkBTN;
	public UILabel lbl_BuildName;
    


	public bool m_bSingleClickEnable;
	public bool m_bDoubleClickEnable;
	/// <summary>
	/// Seconds since the last click, counted only while m_bSingleClickEnable is set.
	/// </summary>
	private float fOneClickTime;
	
	private BuildInfo _buildInfo;

    // Update is called once per frame
    void Update() {
		SetClick();
	}

	/// <summary>
	/// Two clicks less than 0.3 seconds apart set m_bDoubleClickEnable. Trace: the first click
	/// finds m_bSingleClickEnable false, so it only sets that flag. The timer then grows, and a
	/// second click at 0.2 s resets it to 0 and enables the double click. A click at 0.3 s or later
	/// clears both flags and becomes the first click of a new pair.
	/// </summary>
	void SetClick( ) {

		if(m_bSingleClickEnable) {
			fOneClickTime += Time.deltaTime;
		}
		if(Input.GetMouseButtonDown(0))
		{
			if(fOneClickTime < 0.3f) {
				if(m_bSingleClickEnable) {
					fOneClickTime = 0f;
					m_bDoubleClickEnable = true;
				}

			}
			else {
				m_bSingleClickEnable = false;
				m_bDoubleClickEnable = false;
				fOneClickTime = 0f;
			}

			// Set on every click so the next click is timed against this one.
			m_bSingleClickEnable = true;
			
			if(m_bDoubleClickEnable) {
				Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
				RaycastHit hit;
				float fCharacterDistance = 0f;

				Ray uiRay = UICamera.currentCamera.ScreenPointToRay(Input.mousePosition);
				RaycastHit uiHit;
				
				// A hit on the attack or jump button means the tap was meant for that control, so
				// no building is picked.
				if( Physics.Raycast(uiRay , out uiHit , 100f) )
				{
					if(uiHit.collider.CompareTag("AttackBTN") 
					   || uiHit.collider.CompareTag("JumpBTN")) {
						return;
					}
				}

				if(NpcManager.m_bTalkState) {
					return;
				}

				if( Physics.Raycast(ray , out hit , 120f) && hit.collider.CompareTag("BUILD") )
				{
					GameObject hitBuild = hit.collider.gameObject;
					
					if(FishStartGauge.m_bFishingState) {
						return;
					}
					
					if(NpcManager.m_bTalkState) {
						return;
					}
					
					// A distance above 16 units only shows a toast and leaves the selection
					// unchanged.
					fCharacterDistance = Vector3.Distance(hitBuild.transform.localPosition, _myCharacter.transform.localPosition);
					
					if(fCharacterDistance > 16f ) {
						GlobalToast.Instance.ShowGlobalToast(121 , "너무 멀리있습니다" , "red");
						return;
					}
					
					_myCharacter._playerAnim.transform.LookAt(hitBuild.transform);
					// Keeps only the yaw from LookAt, so the model turns toward the building
					// without tilting.
					_myCharacter._playerAnim.transform.localEulerAngles = new Vector3(0 , _myCharacter._playerAnim.transform.localEulerAngles.y , 0f);
					
					_buildInfo = hitBuild.GetComponent<BuildInfo>();
					m_iSelectIndex = _buildInfo.Index;

					int iTemp = GetHouseLevel(m_iSelectIndex);

					
					// Level 5 is the cap; at 5 or more the prompt is not shown.
					if(iTemp >= 5) {
						GlobalToast.Instance.ShowGlobalToast(121 , "건물 최대 레벨입니다" , "red");
						return;					
					}

					// The next level may not exceed the absolute value of QUEST_STATE_01. At level
					// 2, a quest state of 3 allows the prompt (3 > 3 is false), while a state of 2
					// blocks it.
					if(iTemp + 1 > Mathf.Abs(QuestTalkManager.QUEST_STATE_01)) {
						GlobalToast.Instance.ShowGlobalToast(121 , "촌장퀘스트를 선행해야합니다" , "red");
						return;					
					}

					g_UIBuildTalkBTN.SetActive(true);
					lbl_BuildName.text = UIBuildManager.str_BuildName[iTemp];


				}
			}
		}
	}

}
