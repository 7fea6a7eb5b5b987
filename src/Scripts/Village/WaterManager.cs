using UnityEngine;

// 낚시 : 물(맵 번호)별로 잡히는 물고기, 등급, 길이
public class WaterManager : MonoBehaviour {
	public static int m_iCurrentOceanIndex;
	public static int m_iCurrentFishIndex;
	public static int m_iBigFishProb_Throw;
	public static int m_iBigFishProb_FishFood = System.Math.Max(0, FishFoodEquipManager.FISHFOOD_SELECT - 1) * 2;  // 저장된 미끼의 대어 확률 (FishFoodEquipBTN)

	// 이번에 잡힌 길이(cm), 물고기 번호별
	static int[] m_iFishLength = new int[90];

	// QuestText.GetFishFlowIndex 순서(송사리 ... 청상아리)별 최소 / 최대 길이
	static int[] m_iFishLengthMin = { 0, 3, 8, 10, 5, 8, 15, 30, 40, 25, 15, 20, 7, 10, 40, 25, 50, 100, 100, 100, 150 };
	static int[] m_iFishLengthMax = { 0, 7, 20, 45, 15, 20, 30, 100, 120, 70, 45, 40, 20, 25, 100, 70, 200, 300, 330, 350, 400 };

	// 작은 것부터, 마지막이 대어 (QuestText 낚시 제보)
	static int[] GetOceanFish(int _oceanIndex) {
		switch(_oceanIndex) {
		case 1: return new int[] { 21, 27, 42, 46 };					// 버들마을 바다
		case 102: return new int[] { 3, 23, 25 };						// 버들숲2
		case 103: return new int[] { 4, 22, 43, 62 };					// 버들숲3
		case 151: case 152: case 153: return new int[] { 26, 44, 45, 61, 81 };	// 캐니언
		case 201: case 202: case 203: return new int[] { 41 };			// 미궁
		}
		return new int[] { 1, 2, 24 };									// 버들숲1
	}

	// 대어는 5% + 던지기 + 미끼 확률, 아니면 나머지 중 하나
	public static int GetFishIndex(int _oceanIndex) {
		int[] fish = GetOceanFish(_oceanIndex);
		int i = fish.Length - 1;
		if(i > 0 && !Utility.bProbability(5 + m_iBigFishProb_Throw + m_iBigFishProb_FishFood)) i = Random.Range(0, i);
		int flow = QuestText.GetFishFlowIndex(fish[i]);
		m_iFishLength[fish[i]] = Random.Range(m_iFishLengthMin[flow], m_iFishLengthMax[flow] + 1);
		return fish[i];
	}

	// 1~20 : 1등급, 21~40 : 2등급, 41~60 : 3등급, 61~80 : 4등급, 81~ : 5등급
	public static int GetFishGrade(int _fishIndex) {
		return (_fishIndex - 1) / 20 + 1;
	}

	public static int GetFishLength(int _fishIndex) {
		return m_iFishLength[_fishIndex];
	}
}
