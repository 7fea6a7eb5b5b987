/*
 * Shows a loading panel that survives scene loads. Each ShowLoading call picks one of five matched
 * NPC portraits and names at random, picks a random tip, and restarts the panel. It then runs a
 * coroutine that steps the loading label through zero to three dots for as long as the panel stays
 * active. Awake keeps the first instance and destroys later copies, and the Instance getter finds
 * or creates one on demand. The serialized label, sprite and panel references must be assigned on
 * the scene instance before ShowLoading is called.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class LoadingUI : MonoBehaviour {

	private static LoadingUI _instance;

	/// <summary>
	/// Kept in step with npcName, so entry i here is the portrait shown with name i. Both arrays
	/// must keep five entries to match the range used in ShowLoading.
	/// </summary>
	public static string[] npcThumbName = { "loading_npc_01", "loading_npc_02","loading_npc_03" ,"loading_npc_04" ,"loading_npc_05"  };
	public static string[] npcName = { "[버들마을 촌장 : 김도사]", "[현상금사냥꾼 : 도살수]","[잡화상인 : 최만물]" ,"[생선장수 : 강태공]" ,"[경비대장 : 김공익]"   };

	/// <summary>
	/// A tip is picked uniformly by index, so a tip listed twice is twice as likely: with these 30
	/// entries, each duplicated tip comes up with chance 2/30. Bracketed hex codes inside an entry
	/// are color markup rendered by the UILabel.
	/// </summary>
	public static string[] TipText = { "필드의 숨겨진 보물상자들을 찾아보세요!",
		                               "채집 도구가 좋을수록\n채집과 낚시가 수월해집니다!",
		                               "보스몬스터는 좋은 아이템을 드랍합니다",
		                               "정예몬스터는\n강력하고 좋은 아이템을 드랍합니다",
	
		                               "깜짝 등장하는 비밀상점은\n최고의 아이템을 판매합니다",
		                               "필드를 돌아다니며,\n귀한 물고기들을 잡아보세요!",
		                               "보물상자에 숨겨진 제작서를 획득해서,\n나만의 아이템을 만들어보세요",
		                               "영웅등급의 무기에는 마법이 나가기도 합니다!",

		                               "훈장을 많이 모아서 명예상점에서\n좋은 아이템을 살 수 있습니다<계속 업데이트>",
		                               "앞으로도 여러 탈것, 전투펫 등\n재미있는 업데이트가 기다립니다",
		                               "너무 약하면 스탯을 찍어보세요!",
									   "유저분들과 함께 만들어가는 포켓월드!\n공식카페에서 재미있는 아이디어들을 제보받습니다!",

		                               "필드와 던전은 계속 추가됩니다!",
		                                "좋은 채집도구는 채집을 빠르게 해줍니다",
		                               "제작서는 상자(금, 은, 동), 퀘스트,\n비밀상점 등에서 획득 가능합니다",
		                               "제작서는 상자(금, 은, 동), 퀘스트,\n비밀상점 등에서 획득 가능합니다",

		                               "매력지수는 여자친구를 만들거나,\nNPC히든퀘스트가 생깁니다",
		                               "매력지수가 올라가면 NPC들의 대우가 달라집니다",
		                               "체력이 없으면, 마을에서\n간호지망생이나 잡화상인을 찾아보세요!",
		                               "체력이 없으면, 마을에서\n간호지망생이나 잡화상인을 찾아보세요!",

		                               "낚시가 어려우면 낚싯대를 바꿔보세요!",
		                               "필드를 돌아다니며,\n전설의 물고기를 잡아보세요!",
		                               "NPC들과 대화하다 보면\n우연히 히든 퀘스트가 나타납니다!",
		                               "NPC들과 대화하다 보면\n우연히 히든 퀘스트가 나타납니다!",

		                               "모험을 하면서 여러 퀘스트를 찾아보세요!",
		                               "마을 곳곳에 NPC들이\n숨겨놓은 퀘스트를 찾아보세요!",
		                               "아이템 등급은\n[FFFFFF][ 일반 < [31DF48]고급[FFFFFF] < [00A0FF]희귀[FFFFFF] < [B845FF]영웅[FFFFFF] < [E62527]전설 [FFFFFF]]",
		                               "필드의 연못마다 \n각각 다른 물고기 종류가 살아요!",

		                               "필드의 연못마다 \n각각 다른 물고기 종류가 살아요!",
	                               "좋은 리뷰는 개발자의 잠을 줄여줍니다!"

	                                    };

	/// <summary>
	/// Panel root; delayText keeps looping only while this object is active.
	/// </summary>
	public GameObject g_Loading;
	public UISprite sprite_Npc;

	public UILabel lbl_Loading;
	public UILabel lbl_NpcName;
	public UILabel lbl_LoadingTip;

    public void ShowLoading()
    {
		// Integer Random.Range excludes its upper bound, giving 0 to 4. The one index is used for
		// both arrays, so the portrait and the name stay matched.
		int iNpcRandom = UnityEngine.Random.Range (0, 5);
		sprite_Npc.spriteName = npcThumbName [iNpcRandom];
		lbl_NpcName.text = npcName [iNpcRandom];
        // Switching the panel off before on makes its enable handlers run again even when it is
        // already showing.
        g_Loading.SetActive(false);
        g_Loading.SetActive(true);
		SetTipText ();

		StopCoroutine(delayText());
		StartCoroutine(delayText());
    }

	/// <summary>
	/// Each pass takes 2.4 seconds, four steps of 0.6 seconds, and the first text change lands 0.6
	/// seconds after the start. The active check runs only between full passes, so after the panel
	/// is hidden, the rest of the current pass still runs.
	/// </summary>
	IEnumerator delayText(){

		while (g_Loading.activeSelf) {
			yield return new WaitForSeconds (0.6f);
			lbl_Loading.text = "Loading";
			yield return new WaitForSeconds (0.6f);
			lbl_Loading.text = "Loading.";
			yield return new WaitForSeconds (0.6f);
			lbl_Loading.text = "Loading..";
			yield return new WaitForSeconds (0.6f);
			lbl_Loading.text = "Loading...";
		}
	}

	void SetTipText(){
	
		// The integer range covers the whole array, so every index from 0 to Length-1 can be
		// chosen.
		int iTextRandom = UnityEngine.Random.Range (0, TipText.Length);
        lbl_LoadingTip.text = "Tip." + TipText[iTextRandom];
	}

    /// <summary>
    /// The first instance claims the static slot and is kept across scene loads. A later copy, such
    /// as one placed in a scene loaded afterwards, logs a warning and destroys its whole game
    /// object.
    /// </summary>
    void Awake()
    {
        // First destroy any clones
        if (_instance == null)
        {
            _instance = this;
            DontDestroyOnLoad(this.gameObject);
        }

        else if (_instance != this)
        {
            Debug.LogWarning("A singleton already exists! Destroying new one.");
            Destroy(this.gameObject);
        }

    }

    /// <summary>
    /// Searches the loaded objects first and builds a bare object only if none is found. A
    /// component added that way has none of its inspector references set.
    /// </summary>
    public static LoadingUI Instance
    {
        get
        {
            // Controlling the  singleton

            // This is just a secondary safe guard
            if (_instance == null)
            {
                // Find it first, we might have it somewhere
                _instance = FindObjectOfType(typeof(LoadingUI)) as LoadingUI;

                // We still did not find
                if (_instance == null)
                {
                    GameObject loadingUI = new GameObject("LoadingUI");
                    _instance = loadingUI.AddComponent<LoadingUI>();
                }
            }
            return _instance;
        }
    }
}
