/*
 * Runs the gathering panel for one tree or rock. Before the panel is enabled, m_CurrentTreeInfo or
 * m_CurrentRockInfo and m_gCurrentSelectCollect must be set, because OnEnable and the drops read
 * them. After CollectBTN sets m_bCollectState, Update fills the gauge at the player's collect
 * damage per second against the node's HP. When the gauge is full, CollectComplete kills the node,
 * spawns drops, takes fatigue, marks new atlas entries, raises the skill and closes the panel.
 */
using UnityEngine;

public class CollectGauge : MonoBehaviour {
	
	/// <summary>
	/// Gates filling in updateGauge; CollectBTN sets it, and CollectComplete and CollectCancelBTN
	/// clear it.
	/// </summary>
	public static bool m_bCollectState;
	public static bool m_bCollectReadyState;
	public static GameObject m_gCurrentSelectCollect;
	public static RockInfo m_CurrentRockInfo;
	public static TreeInfo m_CurrentTreeInfo;

	/// <summary>
	/// One pool per level; level N drops from element N - 1.
	/// </summary>
	public ObjectPool[] _poolRock = new ObjectPool[10];
	public ObjectPool[] _poolTree = new ObjectPool[10];
	
	public int Index;
	
	public MyCharacter _myCharacter;
	
	public myPlayer _myPlayer;
	
	public CollectBTN _collectBTN;
	
	public GameObject g_CollectBTN;
	public GameObject g_ExitBTN;
	
	public UISprite sprite_CollectGauge;
	public float fGaugeValue;
	
	/// <summary>
	/// HP indexed directly by tree or rock level 1 to 10; element 0 is the placeholder at index 0.
	/// </summary>
	public static float[] getCollectHp = {
		0f , 50f , 75f ,95f , 125f , 145f , 165f , 205f , 225f , 245f , 265f
	};
	
	private RockInfo _rockInfo;
	private TreeInfo _treeInfo;
	
	private float fCurrentGauge;
	
	/// <summary>
	/// Makes sure CollectComplete is called only once per opening; OnEnable clears it.
	/// </summary>
	private bool bCompleteFlag;

	public UILabel lbl_RockName;
	public UISprite sprite_RockImage;


	public UILabel lbl_TreeName;
	public UISprite sprite_TreeImage;

	public GameObject g_Menu_NewNotice;
	public GameObject g_AtlasUI_New;
	public GameObject g_AtlasCollectUI_New;


	/// <summary>
	/// Resets the gauge and fills the name and sprite from the static info for Index 2 (rock) or 1
	/// (tree), so that info must be set before the panel is activated.
	/// </summary>
	void OnEnable() {
		Utility.ButtonEnable(g_CollectBTN);
		
		bCompleteFlag = false;
		fGaugeValue = 0f;
		fCurrentGauge = 0f;
		sprite_CollectGauge.fillAmount = 0f;
		
		g_CollectBTN.SetActive(true);
		g_ExitBTN.SetActive(true);
		
		if(Index == 2) {
			_rockInfo = m_CurrentRockInfo;

			lbl_RockName.text = "Lv." + _rockInfo.RockIndex + " " + RockManager.GetRockName[_rockInfo.RockIndex];

			sprite_RockImage.spriteName = RockManager.GetRockSpriteName[_rockInfo.RockIndex];


		}
		else if(Index == 1) {
			_treeInfo = m_CurrentTreeInfo;

			lbl_TreeName.text = "Lv." + _treeInfo.TreeIndex + " " + TreeManager.GetTreeName[_treeInfo.TreeIndex];

			sprite_TreeImage.spriteName = TreeManager.GetTreeSpriteName[_treeInfo.TreeIndex];




		}
	}
	
	// Update is called once per frame
	void Update () {
		updateGauge();
	}
	
	void updateGauge() {
		if(!m_bCollectState) {
			return;
		}

        // Wearing equipment 106 while mining, or 107 while chopping, adds 3 per second. Example: a
        // collect damage of 5 with 106 worn on a level 1 rock fills 8 of its 50 HP per second, so
        // the gather takes about 6.25 seconds.
        int iWearCollectBonus = 0;

        // 캐릭터의 채집 데미지 = 전체 채집 데미지
        if (Index == 2) {
 
            if (PlayerWearManager.m_iTempWearEquipIndex == 106)
            {
                iWearCollectBonus = Define.CONSTANT_THREE;
            }
            else {
                iWearCollectBonus = Define.CONSTANT_ZERO;
            }

            this.fCurrentGauge += Time.deltaTime * (PlayerInfo.GetPlayerCollectDamage() + iWearCollectBonus);
            this.fGaugeValue = fCurrentGauge / getCollectHp[_rockInfo.RockIndex];
        }else if(Index == 1) {

            if (PlayerWearManager.m_iTempWearEquipIndex == 107)
            {
                iWearCollectBonus = Define.CONSTANT_THREE;
            }
            else {
                iWearCollectBonus = Define.CONSTANT_ZERO;
            }

            this.fCurrentGauge += Time.deltaTime *  (PlayerInfo.GetPlayerCollectDamage() + iWearCollectBonus);
			this.fGaugeValue = fCurrentGauge / getCollectHp[_treeInfo.TreeIndex];
		}
		
		// The value is clamped to 1 before it is drawn.
		if(this.fGaugeValue >= 1f) {
			this.fGaugeValue = 1f;
			if(!bCompleteFlag) {
				bCompleteFlag = true;
				CollectComplete();
			}
		}
		sprite_CollectGauge.fillAmount = this.fGaugeValue;
	}
	
	private void CollectComplete () {
		int iConsumFatigue = 0;
		
		if(Index == 1) {
			_treeInfo.TreeDead();

            // Range(0, 3) rolls 0 to 2, so one roll in three gives the larger drop of 1 to 3
            // items; otherwise 1 or 2 items drop.
            int iDropRoll = UnityEngine.Random.Range(0, 3);

            int iBigDropCount = UnityEngine.Random.Range(1, 4);
            int iDropCount = UnityEngine.Random.Range(1, 3);

            if (iDropRoll == Define.CONSTANT_TWO) {

                for(int i = Define.CONSTANT_ZERO ; i < iBigDropCount ; i++) {
                    _poolTree[_treeInfo.TreeIndex - Define.CONSTANT_ONE].ObjectMake (m_gCurrentSelectCollect.transform.localPosition , true);
                }

            } else {

                for(int i = Define.CONSTANT_ZERO ; i < iDropCount ; i++) {
                    _poolTree[_treeInfo.TreeIndex - Define.CONSTANT_ONE].ObjectMake (m_gCurrentSelectCollect.transform.localPosition , true);
                }

            }

			// Same fatigue table that CollectBTN uses for its check.
			if(_treeInfo.TreeIndex == 1 || _treeInfo.TreeIndex == 2 || _treeInfo.TreeIndex == 3) {
                iConsumFatigue = 1;
			}
			else if(_treeInfo.TreeIndex == 4 || _treeInfo.TreeIndex == 5 || _treeInfo.TreeIndex == 6) {
                iConsumFatigue = 2;
            }
            else if(_treeInfo.TreeIndex == 7 || _treeInfo.TreeIndex == 8 || _treeInfo.TreeIndex == 9) {
                iConsumFatigue = 3;
            }
            else if(_treeInfo.TreeIndex == 10) {
                iConsumFatigue = 4;
            }

            // With the fatigue-avoid buff, no fatigue is taken, and the avoid line shows only when
            // Utility.bProbability(23) returns true.
            if (!BuffManager.m_bBuffFatigueAvoid) {
				_myPlayer.SetFatigue(-iConsumFatigue);
				_myPlayer.ShowPlayerTalk("피로도 -" + iConsumFatigue, "yellow");
			}
			else {

				if(Utility.bProbability(23)) {
					_myPlayer.ShowPlayerTalk("피로도 회피!" + iConsumFatigue, "yellow");
				}
			}


			// A state of 0 or less means this tree was never gathered. The new-entry markers light
			// up and the state is set to 1, so this happens only once.
			if(UI_AtlasCollectList.GetAtlasTreeState(_treeInfo.TreeIndex) <= Define.CONSTANT_ZERO) {
				g_Menu_NewNotice.SetActive(true);
				g_AtlasCollectUI_New.SetActive(true);
				g_AtlasUI_New.SetActive(true);
				
				UI_AtlasCollectList.SetAtlasTreeState(_treeInfo.TreeIndex , 1);
			}

		}
		else if(Index == 2) {
			_rockInfo.RockDead();

            int iDropRoll = UnityEngine.Random.Range(0, 3);

            int iBigDropCount = UnityEngine.Random.Range(1, 4);
            int iDropCount = UnityEngine.Random.Range(1, 3);

            if (iDropRoll == Define.CONSTANT_TWO) {

                for(int i = Define.CONSTANT_ZERO ; i < iBigDropCount ; i++) {
                    _poolRock[_rockInfo.RockIndex - Define.CONSTANT_ONE].ObjectMake (m_gCurrentSelectCollect.transform.localPosition , true);
                }

            } else {

                for(int i = Define.CONSTANT_ZERO ; i < iDropCount ; i++) {
                    _poolRock[_rockInfo.RockIndex - Define.CONSTANT_ONE].ObjectMake (m_gCurrentSelectCollect.transform.localPosition , true);
                }
            }


            if (_rockInfo.RockIndex == 1 || _rockInfo.RockIndex == 2 || _rockInfo.RockIndex == 3)
            {
                iConsumFatigue = 1;
            }
            else if (_rockInfo.RockIndex == 4 || _rockInfo.RockIndex == 5 || _rockInfo.RockIndex == 6)
            {
                iConsumFatigue = 2;
            }
            else if (_rockInfo.RockIndex == 7 || _rockInfo.RockIndex == 8 || _rockInfo.RockIndex == 9)
            {
                iConsumFatigue = 3;
            }
            else if (_rockInfo.RockIndex == 10)
            {
                iConsumFatigue = 4;
            }

            if (!BuffManager.m_bBuffFatigueAvoid) {
				_myPlayer.SetFatigue(-iConsumFatigue);
				_myPlayer.ShowPlayerTalk("피로도 -" + iConsumFatigue, "yellow");
			}
			else {

				if(Utility.bProbability(23)) {
					_myPlayer.ShowPlayerTalk("피로도 회피!" + iConsumFatigue, "yellow");
				}
			}

			if(UI_AtlasCollectList.GetAtlasRockState(_rockInfo.RockIndex) <= Define.CONSTANT_ZERO) {
				g_Menu_NewNotice.SetActive(true);
				g_AtlasCollectUI_New.SetActive(true);
				g_AtlasUI_New.SetActive(true);
				
				UI_AtlasCollectList.SetAtlasRockState(_rockInfo.RockIndex , 1);
			}


		}

		// Index 1 raises the tree skill and any other Index raises the rock skill. When that call
		// returns true, SetSkillLevelUp gets 2 for trees or 3 for rocks.
		if(Index == 1 ? UISkillLevelInfo.SetSkillLevel_TREE() : UISkillLevelInfo.SetSkillLevel_ROCK())
			_myPlayer.SetSkillLevelUp(Index + 1);

        _collectBTN.EffectCancel();
		m_bCollectReadyState = false;
		GlobalToast.Instance.ShowGlobalToast(121 , "채집 성공!!" , "blue");

		
		this.fGaugeValue = 0f;
		this.fCurrentGauge = 0f;
		sprite_CollectGauge.fillAmount = 0f;
		// Disabling the panel stops updateGauge; the next OnEnable resets the state for a new
		// gather.
		this.gameObject.SetActive(false);
		m_bCollectState = false;
		_myCharacter._playerAnim.Play("HumanoidIdle" , -1 , 0);
	}

}
