/*
 * Schedules timed ready flags for 18 enemy slots. On Start it clears the 18 shared flags, then
 * starts one coroutine per entry of the delay table. Each coroutine waits its table delay and then
 * sets the matching flag to true. The table and flags are static, so every EnemyManager instance
 * and every other class reads and writes the same arrays, and a second instance's Start clears
 * flags the first may already have set. This class spawns nothing itself and never sets a flag
 * back to false after Start; the flags only record that each delay has elapsed.
 */
using UnityEngine;
using System.Collections;

public class EnemyManager : MonoBehaviour {

	void Start () {

		// Resets every flag before the timers start, because static arrays keep their values
		// beyond this component's lifetime. The loop bound is the delay table's length, so the
		// table and the flag array must both have 18 entries.
		for (int i = 0; i < MIDDLE_ENEMY_TIME.Length; i++)
		{
			m_bMiddleEnemyMakeState[i] = false;
		}


		// All 18 coroutines start in the same frame, so each delay counts from Start, not from the
		// previous one; for example, slots 3, 4 and 5 all fire together at 20 seconds.
		MiddleEnemyDelay01();
		MiddleEnemyDelay02();
		MiddleEnemyDelay03();
		MiddleEnemyDelay04();
		MiddleEnemyDelay05();
		MiddleEnemyDelay06();
		MiddleEnemyDelay07();
		MiddleEnemyDelay08();
		MiddleEnemyDelay09();
		MiddleEnemyDelay10();
		MiddleEnemyDelay11();
		MiddleEnemyDelay12();
		MiddleEnemyDelay13();
		MiddleEnemyDelay14();
		MiddleEnemyDelay15();
		MiddleEnemyDelay16();
		MiddleEnemyDelay17();

		BossEnemyDelay18();

		
	}

	/// <summary>
	/// Seconds after Start at which each slot's flag turns true. Slot n (1-based) reads entry n-1,
	/// and the last entry (330) belongs to the boss coroutine.
	/// </summary>
	public static float[] MIDDLE_ENEMY_TIME = new float[] { 12f, 13f, 20f, 20f, 20f, 23f, 23f, 23f, 25f, 25f,
															26f, 26f, 27f, 28f, 29f, 30f, 31f, 330f};

	
	/// <summary>
	/// Shared ready flags, indexed like the delay table; index 17 is set by the boss coroutine.
	/// </summary>
	public static bool[] m_bMiddleEnemyMakeState = new bool[18];


	/// <summary>
	/// Each wrapper only starts its coroutine on this component, so the timer stops if this
	/// GameObject is destroyed or deactivated before the delay ends.
	/// </summary>
	public void MiddleEnemyDelay01() {StartCoroutine(_middleEnemyDelay01());}
	public void MiddleEnemyDelay02() {StartCoroutine(_middleEnemyDelay02());}
	public void MiddleEnemyDelay03() {StartCoroutine(_middleEnemyDelay03());}
	public void MiddleEnemyDelay04() {StartCoroutine(_middleEnemyDelay04());}
	public void MiddleEnemyDelay05() {StartCoroutine(_middleEnemyDelay05());}
	public void MiddleEnemyDelay06() {StartCoroutine(_middleEnemyDelay06());}
	public void MiddleEnemyDelay07() {StartCoroutine(_middleEnemyDelay07());}
	public void MiddleEnemyDelay08() {StartCoroutine(_middleEnemyDelay08());}
	public void MiddleEnemyDelay09() {StartCoroutine(_middleEnemyDelay09());}
	public void MiddleEnemyDelay10() {StartCoroutine(_middleEnemyDelay10());}
	public void MiddleEnemyDelay11() {StartCoroutine(_middleEnemyDelay11());}
	public void MiddleEnemyDelay12() {StartCoroutine(_middleEnemyDelay12());}
	public void MiddleEnemyDelay13() {StartCoroutine(_middleEnemyDelay13());}
	public void MiddleEnemyDelay14() {StartCoroutine(_middleEnemyDelay14());}
	public void MiddleEnemyDelay15() {StartCoroutine(_middleEnemyDelay15());}
	public void MiddleEnemyDelay16() {StartCoroutine(_middleEnemyDelay16());}
	public void MiddleEnemyDelay17() {StartCoroutine(_middleEnemyDelay17());}

	public void BossEnemyDelay18() {StartCoroutine(_bossEnemyDelay18());}




	/// <summary>
	/// Converts the 1-based slot number to an array index: slot 1 waits MIDDLE_ENEMY_TIME[0] = 12
	/// seconds of scaled game time, then raises flag 0.
	/// </summary>
	IEnumerator _middleEnemyDelay01()
	{
		int enemyIndex = 1;
		yield return  new WaitForSeconds(MIDDLE_ENEMY_TIME[enemyIndex - 1]);
		m_bMiddleEnemyMakeState[enemyIndex - 1] = true;
	}


	IEnumerator _middleEnemyDelay02()
	{
		int enemyIndex = 2;
		yield return  new WaitForSeconds(MIDDLE_ENEMY_TIME[enemyIndex - 1]);
		m_bMiddleEnemyMakeState[enemyIndex - 1] = true;
	}

	IEnumerator _middleEnemyDelay03()
	{
		int enemyIndex = 3;
		yield return  new WaitForSeconds(MIDDLE_ENEMY_TIME[enemyIndex - 1]);
		m_bMiddleEnemyMakeState[enemyIndex - 1] = true;
	}

	IEnumerator _middleEnemyDelay04()
	{
		int enemyIndex = 4;
		yield return  new WaitForSeconds(MIDDLE_ENEMY_TIME[enemyIndex - 1]);
		m_bMiddleEnemyMakeState[enemyIndex - 1] = true;
	}

	IEnumerator _middleEnemyDelay05()
	{
		int enemyIndex = 5;
		yield return  new WaitForSeconds(MIDDLE_ENEMY_TIME[enemyIndex - 1]);
		m_bMiddleEnemyMakeState[enemyIndex - 1] = true;
	}

	IEnumerator _middleEnemyDelay06()
	{
		int enemyIndex = 6;
		yield return  new WaitForSeconds(MIDDLE_ENEMY_TIME[enemyIndex - 1]);
		m_bMiddleEnemyMakeState[enemyIndex - 1] = true;
	}

	IEnumerator _middleEnemyDelay07()
	{
		int enemyIndex = 7;
		yield return  new WaitForSeconds(MIDDLE_ENEMY_TIME[enemyIndex - 1]);
		m_bMiddleEnemyMakeState[enemyIndex - 1] = true;
	}

	IEnumerator _middleEnemyDelay08()
	{
		int enemyIndex = 8;
		yield return  new WaitForSeconds(MIDDLE_ENEMY_TIME[enemyIndex - 1]);
		m_bMiddleEnemyMakeState[enemyIndex - 1] = true;
	}

	IEnumerator _middleEnemyDelay09()
	{
		int enemyIndex = 9;
		yield return  new WaitForSeconds(MIDDLE_ENEMY_TIME[enemyIndex - 1]);
		m_bMiddleEnemyMakeState[enemyIndex - 1] = true;
	}

	IEnumerator _middleEnemyDelay10()
	{
		int enemyIndex = 10;
		yield return  new WaitForSeconds(MIDDLE_ENEMY_TIME[enemyIndex - 1]);
		m_bMiddleEnemyMakeState[enemyIndex - 1] = true;
	}

	IEnumerator _middleEnemyDelay11()
	{
		int enemyIndex = 11;
		yield return  new WaitForSeconds(MIDDLE_ENEMY_TIME[enemyIndex - 1]);
		m_bMiddleEnemyMakeState[enemyIndex - 1] = true;
	}

	IEnumerator _middleEnemyDelay12()
	{
		int enemyIndex = 12;
		yield return  new WaitForSeconds(MIDDLE_ENEMY_TIME[enemyIndex - 1]);
		m_bMiddleEnemyMakeState[enemyIndex - 1] = true;
	}

	IEnumerator _middleEnemyDelay13()
	{
		int enemyIndex = 13;
		yield return  new WaitForSeconds(MIDDLE_ENEMY_TIME[enemyIndex - 1]);
		m_bMiddleEnemyMakeState[enemyIndex - 1] = true;
	}

	IEnumerator _middleEnemyDelay14()
	{
		int enemyIndex = 14;
		yield return  new WaitForSeconds(MIDDLE_ENEMY_TIME[enemyIndex - 1]);
		m_bMiddleEnemyMakeState[enemyIndex - 1] = true;
	}

	IEnumerator _middleEnemyDelay15()
	{
		int enemyIndex = 15;
		yield return  new WaitForSeconds(MIDDLE_ENEMY_TIME[enemyIndex - 1]);
		m_bMiddleEnemyMakeState[enemyIndex - 1] = true;
	}

	IEnumerator _middleEnemyDelay16()
	{
		int enemyIndex = 16;
		yield return  new WaitForSeconds(MIDDLE_ENEMY_TIME[enemyIndex - 1]);
		m_bMiddleEnemyMakeState[enemyIndex - 1] = true;
	}

	IEnumerator _middleEnemyDelay17()
	{
		int enemyIndex = 17;
		yield return  new WaitForSeconds(MIDDLE_ENEMY_TIME[enemyIndex - 1]);
		m_bMiddleEnemyMakeState[enemyIndex - 1] = true;
	}

	/// <summary>
	/// Same pattern with the index written out: waits entry 17 (330 seconds) and raises flag 17.
	/// </summary>
	IEnumerator _bossEnemyDelay18()
	{
		yield return  new WaitForSeconds(MIDDLE_ENEMY_TIME[18 - 1]);
		m_bMiddleEnemyMakeState[17] = true;
	}

}
