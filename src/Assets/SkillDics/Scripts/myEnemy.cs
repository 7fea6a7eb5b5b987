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
	public int ItemValue;

	int iCurrentHp;

	ObjectPool _poolEnemyDamageText;
	ObjectPool _poolEnemyDamageEffect;

	void Start()
	{
		InitHp();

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
		if (col != MyCharacter.m_myCharacter._myPlayer.colliderWeapon)
			return;

		int iDamage = PlayerInfo.GetPlayerDamage();

		if (Utility.bProbability((int)PlayerInfo.GetPlayerCriProb()))
		{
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
			_poolDropItem.ObjectMake_ItemValue(transform.position, false, ItemValue);
		}

		if (g_HpBar != null)
			g_HpBar.fillAmount = (float)iCurrentHp / Hp;
	}
}
