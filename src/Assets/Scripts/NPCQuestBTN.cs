/*
 * Handles a click on an NPC quest button: plays a select sound, then opens quest talk if either of
 * this NPC's quest notice objects is active, or shows a red toast otherwise.
 */
using UnityEngine;

public class NPCQuestBTN : MonoBehaviour
{
	public GameObject g_UITalkMenuPopup;
	public GameObject g_UIQuestTalk;
	
	VillageManager01 _villageManager01;
	public NpcManager _npcManager;
	
	public int NpcIndex;
		
	// Use this for initialization
	void Start ()
	{
		if(this._villageManager01==null)
		{
			if(GameObject.Find("VillageManager01")!=null)
				this._villageManager01 = GameObject.Find("VillageManager01").GetComponent<VillageManager01>();
		}
	}
	
	void OnClick()
	{
		SetClick();
	}
	
	void SetClick()
	{
		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itemSelect");
		
		if(this._villageManager01.g_NPCQuestNotice_ENABLE[NpcIndex].activeSelf == true
			|| this._villageManager01.g_NPCQuestNotice_DISABLE[NpcIndex].activeSelf == true)
		{
			// NPC 18 opens the NPC manager's normal quest talk, indexed 18, instead of the shared
			// quest talk object.
			if(NpcIndex == 18)
			{
				_npcManager._nomalQuestTalk.Index = 18;
				_npcManager._nomalQuestTalk.gameObject.SetActive(true);
				g_UITalkMenuPopup.SetActive(false);
			}
			else
			{
				g_UITalkMenuPopup.SetActive(false);
				g_UIQuestTalk.SetActive(true);
			}
		}
		else
			GlobalToast.Instance.ShowGlobalToast(121 ,"현재 퀘스트가 없습니다","red");
		
	}
}
