/*
 * Takes hits from the player's weapon. Each hit may be critical, shows a damage number and a hit
 * effect from pools fetched in Start by map index, and lowers the HP shown on the bar. At zero HP
 * the enemy is marked dead, gives experience, drops items from a pool that every enemy shares in
 * turn, advances quest counts and hides itself. Only regular monsters come back by themselves,
 * through Respone after five seconds.
 */
using UnityEngine;

public class myEnemy : MonoBehaviour {

	public enum EnemyState
	{
		IDLE = 0,
		DIE,
	}
	public EnemyState _enemyState;

	public Collider _myCollider;
	public UISprite g_HpBar;

	public int Hp;
	public int Damage;
	public int Exp;

	public ObjectPool _poolDropItem;
	/// <summary>
	/// Shared by every enemy, so a drop from any enemy takes the next pool slot in turn.
	/// </summary>
	static int iDropCount;

	int iCurrentHp;

	ObjectPool _poolEnemyDamageText;
	ObjectPool _poolEnemyDamageEffect;

	EnemyAI _enemyAI;

	void Start()
	{
		InitHp();
		_enemyAI = GetComponent<EnemyAI>();

		// Each listed map index takes both pools from that scene's manager; for 201 to 203 the
		// objects looked up are named DungeonManager.
		switch (Global.m_iCurrentMapIndex)
		{
			case 101: FieldManager01 _f01 = GameObject.Find("FieldManager01").GetComponent<FieldManager01>(); _poolEnemyDamageText = _f01._poolEnemyDamageText; _poolEnemyDamageEffect = _f01._poolEnemyDamageEffect; break;
			case 102: FieldManager02 _f02 = GameObject.Find("FieldManager02").GetComponent<FieldManager02>(); _poolEnemyDamageText = _f02._poolEnemyDamageText; _poolEnemyDamageEffect = _f02._poolEnemyDamageEffect; break;
			case 103: FieldManager03 _f03 = GameObject.Find("FieldManager03").GetComponent<FieldManager03>(); _poolEnemyDamageText = _f03._poolEnemyDamageText; _poolEnemyDamageEffect = _f03._poolEnemyDamageEffect; break;
			case 151: FieldManager51 _f51 = GameObject.Find("FieldManager51").GetComponent<FieldManager51>(); _poolEnemyDamageText = _f51._poolEnemyDamageText; _poolEnemyDamageEffect = _f51._poolEnemyDamageEffect; break;
			case 152: FieldManager52 _f52 = GameObject.Find("FieldManager52").GetComponent<FieldManager52>(); _poolEnemyDamageText = _f52._poolEnemyDamageText; _poolEnemyDamageEffect = _f52._poolEnemyDamageEffect; break;
			case 153: FieldManager53 _f53 = GameObject.Find("FieldManager53").GetComponent<FieldManager53>(); _poolEnemyDamageText = _f53._poolEnemyDamageText; _poolEnemyDamageEffect = _f53._poolEnemyDamageEffect; break;
			case 201: FieldManager201 _d201 = GameObject.Find("DungeonManager201").GetComponent<FieldManager201>(); _poolEnemyDamageText = _d201._poolEnemyDamageText; _poolEnemyDamageEffect = _d201._poolEnemyDamageEffect; break;
			case 202: FieldManager202 _d202 = GameObject.Find("DungeonManager202").GetComponent<FieldManager202>(); _poolEnemyDamageText = _d202._poolEnemyDamageText; _poolEnemyDamageEffect = _d202._poolEnemyDamageEffect; break;
			case 203: FieldManager203 _d203 = GameObject.Find("DungeonManager203").GetComponent<FieldManager203>(); _poolEnemyDamageText = _d203._poolEnemyDamageText; _poolEnemyDamageEffect = _d203._poolEnemyDamageEffect; break;
		}
	}

	public void InitHp()
	{
		iCurrentHp = Hp;

		if (g_HpBar != null)
			g_HpBar.fillAmount = 1f;
	}

	void OnTriggerEnter(Collider col)
	{
		// Only the player's weapon collider deals damage; other triggers are ignored.
		if (col != MyCharacter.m_myCharacter._myPlayer.colliderWeapon)
			return;

		int iDamage = PlayerInfo.GetPlayerDamage();

		if (Utility.bProbability((int)PlayerInfo.GetPlayerCriProb()))
		{
			// The bonus is an integer percentage: 40 damage at 50% gives 40 + 2000/100 = 60, while
			// 33 gives 33 + 16 = 49 because the division truncates.
			iDamage += iDamage * PlayerInfo.GetPlayerCriDamage() / 100;
			_poolEnemyDamageText.ObjectMake_LABEL_TweenPos(transform.position, "" + iDamage, (int)MY_SPECIAL_DAMAGE.CIRTICAL);
		}
		else
		{
			_poolEnemyDamageText.ObjectMake_LABEL_TweenPos(transform.position, "" + iDamage, (int)MY_SPECIAL_DAMAGE.NORMAL);
		}

		_poolEnemyDamageEffect.ObjectMake(transform.position, false);

		iCurrentHp -= iDamage;

		if (iCurrentHp <= 0)
		{
			iCurrentHp = 0;
			_enemyState = EnemyState.DIE;
			_myCollider.enabled = false;
			MyCharacter.lst_EnemyTarget.Remove(this);
			MyCharacter.m_myCharacter._myPlayer.SetExp(Exp);

			// 처치 수 : 일반몹은 경비대장 사냥퀘스트, 정예몹과 보스(18)는 현상금사냥꾼, 보스는 현장연구원 퀘스트(25)
			int iQuest = _enemyAI is BossAI ? 18 : (_enemyAI.EnemyIndex % 100 / 10 - 1) * 6 + _enemyAI.EnemyIndex % 10;

			// 드롭 : 골드(1)와 자기 부산물(ItemManager 11~28 : 몬스터 순서대로 11 뚜벅이의 뚜벅잎 ... 35의 인큐버스심장, 보스의 서큐버스퀸영혼; 정예몹(+100)은 같은 몬스터의 것)은 항상,
			// 등급(필드 1~3 하급, 51~53 중급, 던전 고급)의 가죽(61~63)과 칼날(65~67)은 각 30%, 잼(5) 강화석(7) 피로회복제(71)는 각 5%, 정예몹과 보스는 동열쇠(75)도 항상
			Drop(1);
			// The by-product follows iQuest: EnemyIndex 23 gives (2 - 1) * 6 + 3 = 9, so item 19,
			// and the elite 123 gives the same 9.
			Drop(10 + iQuest);
			// The tens digit picks the grade, so index 23 rolls items 62 and 66, each separately.
			if (Utility.bProbability(30)) Drop(60 + _enemyAI.EnemyIndex % 100 / 10);
			if (Utility.bProbability(30)) Drop(64 + _enemyAI.EnemyIndex % 100 / 10);
			foreach (int iItem in new[] { 5, 7, 71 })
				if (Utility.bProbability(5)) Drop(iItem);

			if (_enemyAI.EnemyIndex > 100 || iQuest == 18)
			{
				// The kill counts only while the quest state holds the negative of this monster's
				// iQuest.
				if (QuestTalkManager.QUEST_STATE_02 == -iQuest)
					UI_QuestManager.M_ENEMY_QUEST_KILL_CNT++;
				// The message name pads iQuest to two digits: 9 sends MiddleEnemyDelay09, and the
				// boss sends BossEnemyDelay18.
				Drop(75);
				// 필드 매니저가 필드에 들어올 때처럼 EnemyManager 타이머를 다시 건다
				GameObject.Find("Global").SendMessage(iQuest == 18 ? "BossEnemyDelay18" : "MiddleEnemyDelay" + iQuest.ToString("00"));
			}
			else if (QuestTalkManager.QUEST_STATE_12 == -iQuest)
				UI_QuestManager.ENEMY_QUEST_KILL_CNT++;

			if (iQuest == 18)
				NomalQuestTalk.NOMALQUEST_KILLCNT_25++;

			if (UISkillLevelInfo.SetSkillLevel_COMBAT())
				MyCharacter.m_myCharacter._myPlayer.SetSkillLevelUp(1);

			// 일반몹은 자기 리스폰 위치에서 다시 나온다 (정예몹, 보스는 EnemyManager 타이머로)
			gameObject.SetActive(false);
			if (iQuest != 18 && _enemyAI.EnemyIndex < 100)
				Invoke("Respone", 5f);
		}

		// This also runs after a killing blow, so the bar then shows 0; 30 of 120 HP gives 0.25.
		if (g_HpBar != null)
			g_HpBar.fillAmount = (float)iCurrentHp / Hp;
	}

	// 드롭 하나를 풀에서 돌려가며 던진다 : 골드는 필드의 GetBowlItem이, 나머지는 SceneSave의 ItemManager가 받는다
	void Drop(int iItemIndex)
	{
		// The slot is the shared counter modulo the pool size: with 20 slots, counter 41 reuses
		// slot 1 even if that item is still out.
		GetItemObject item = _poolDropItem.g_Object[iDropCount++ % _poolDropItem.m_iObjectMaxCount].GetComponent<GetItemObject>();
		item.ItemIndex = iItemIndex;
		item._itemManager = iItemIndex == 1 ? null : MyCharacter.m_myCharacter._itemManager;
		// Switching off and then on makes an item that is already out run its disable and enable
		// again; the position is set only afterwards, so code run on enable sees the old spot.
		item.gameObject.SetActive(false);
		item.gameObject.SetActive(true);
		item.transform.position = transform.position;
	}

	void Respone()
	{
		// Undoes the death: back at the respawn point with full HP, collider on, IDLE and out of
		// combat, then active and moving again.
		transform.position = _enemyAI.t_MyRespone.position;
		InitHp();
		_myCollider.enabled = true;
		_enemyState = EnemyState.IDLE;
		_enemyAI.bCombatFlag = false;
		gameObject.SetActive(true);
		_enemyAI.SetMoveEnable();
	}
}
