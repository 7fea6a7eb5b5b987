using UnityEngine;

public class UIManager : MonoBehaviour {
	public static UIManager m_UIManager;

	public UIRewardItemManager _uIRewardItemManager;
	public ObjectPool _poolGoldText;

	void Awake() {
		m_UIManager = this;
	}

	// 리뷰 작성하러 스토어로 간 뒤 감사 인사
	public void ReviewDelay() {
		Invoke("ReviewThanks", 1.0f);
	}

	void ReviewThanks() {
		GlobalToast.Instance.ShowGlobalToast(121, "리뷰 감사합니다!", "green");
	}
}
