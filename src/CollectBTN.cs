/*
 * Starts gathering from the selected tree (CollectGauge.Index 1) or rock (Index 2) when clicked.
 * It only checks that fatigue covers the cost; CollectGauge takes the fatigue later, when the
 * gauge fills. Once started, it plays the gathering animation and repeats a sound and a pooled hit
 * effect until EffectCancel stops them. It also sets CollectGauge.m_bCollectState so the gauge
 * begins to fill.
 */
using UnityEngine;

public class CollectBTN : MonoBehaviour {

	public CollectGauge _collectGauge;
    public ObjectPool _poolTreeEffect;
    public ObjectPool _poolRockEffect;
	private int Rand;
	void OnClick () {
		SetClick();
	}
	
	private void SetClick() {
		int iConsumFatigue = 0;
		// 나눠서 피로도를 차감하는 알고리즘.
		if(_collectGauge.Index == 1) {
			TreeInfo _treeInfo = CollectGauge.m_CurrentTreeInfo;
			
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
			
			// 전체 피로도 검사
			if(myPlayer.PLAYER_FATIGUE < iConsumFatigue) {
				GlobalToast.Instance.ShowGlobalToast(121 , "피로도가 부족합니다" , "red");
				return;
			}
			
			// 여기에 채집시작!
			_collectGauge._myCharacter._playerAnim.Play("CollectTree" , -1 , 0);
            // The first effect comes after 0.7 seconds, then one every 1.3 seconds, until
            // EffectCancel runs on completion or cancel.
            InvokeRepeating("TreeEffect", 0.7f, 1.3f);

			// Range(0, 5) gives 0 to 4, so three rolls in five show a line and the rest show none.
			Rand = Random.Range(0, 5);

			if(Rand == Define.CONSTANT_ZERO) {
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("이 도끼로는 오래 걸리겠어");
			} else if(Rand == Define.CONSTANT_ONE) {
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("도끼가 많이 낡았나?");
			} else if(Rand == Define.CONSTANT_TWO) {
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("나무야 미안해");
			}

		}
		else if(_collectGauge.Index == 2) {
			RockInfo _rockInfo = CollectGauge.m_CurrentRockInfo;
			
			if(_rockInfo.RockIndex == 1 || _rockInfo.RockIndex == 2 || _rockInfo.RockIndex == 3) {
                iConsumFatigue = 1;
			}
			else if(_rockInfo.RockIndex == 4 || _rockInfo.RockIndex == 5 || _rockInfo.RockIndex == 6) {
                iConsumFatigue = 2;
            }
            else if(_rockInfo.RockIndex == 7 || _rockInfo.RockIndex == 8 || _rockInfo.RockIndex == 9) {
                iConsumFatigue = 3;
            }
            else if(_rockInfo.RockIndex == 10) {
                iConsumFatigue = 4;
            }
            
			if(myPlayer.PLAYER_FATIGUE < iConsumFatigue) {
				GlobalToast.Instance.ShowGlobalToast(121 , "피로도가 부족합니다" , "red");
				return;
			}
			
			// 여기에 채집시작!
            _collectGauge._myCharacter._playerAnim.Play("CollectRock" , -1 , 0);
			InvokeRepeating("RockEffect", 0.7f, 1.3f);

			// Range(0, 4) gives 0 to 3, so half the rolls show a line.
			Rand = Random.Range(0, 4);

			if(Rand == Define.CONSTANT_ZERO) {
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("곡괭이를 바꿀 때가 되었나");
			} else if(Rand == Define.CONSTANT_ONE) {
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk("이것쯤이야");
			}

			
		}

		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itemSelect");
		CollectGauge.m_bCollectState = true;
		
		// Disabled while the gather runs; CollectGauge.OnEnable enables it again when the panel
		// next opens.
		Utility.ButtonDisable(_collectGauge.g_CollectBTN);
	}

    void TreeEffect()
    {
        Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("wood_axe");
        // The tree effect is turned 90 degrees about y from the character's facing; the rock
        // effect below uses the facing as it is.
        _poolTreeEffect.ObjectMake_Mine(CollectGauge.m_gCurrentSelectCollect.transform.localPosition, _collectGauge._myCharacter._playerAnim.transform.localEulerAngles + new Vector3(0.0f, 90.0f, 0.0f), true);
    }

    void RockEffect()
    {
        Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("pickaxe");
        _poolRockEffect.ObjectMake_Mine(CollectGauge.m_gCurrentSelectCollect.transform.localPosition, _collectGauge._myCharacter._playerAnim.transform.localEulerAngles, true);
    }

    public void EffectCancel()
    {
        CancelInvoke("TreeEffect");
        CancelInvoke("RockEffect");
    }
}
