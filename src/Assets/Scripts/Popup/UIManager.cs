using UnityEngine;

public class UIManager : MonoBehaviour {
	public static UIManager m_UIManager;

	public UIRewardItemManager _uIRewardItemManager;
	public ObjectPool _poolGoldText;

	void Awake() {
		m_UIManager = this;
	}

	// 리뷰 작성하러 스토어로 가기 전 (GameBTN 60 이 바로 스토어를 연다)
	public void ReviewDelay() {
	}
}
