/*
 * Computes the player's derived stats by summing static fields from the weapon, wear, stat and
 * buff managers, then applying percentage buffs on top. Every getter is static and recomputes its
 * value from that shared state on each call. GetPlayerAttackSpeed also overwrites the static
 * fAttackSpeed field as it runs.
 */
using UnityEngine;

public class PlayerInfo : MonoBehaviour
{

	public myPlayer	_player;

	public static float fAttackSpeed;

	public static int GetPlayerDamage() {

		int iValue = (PlayerWeaponManager.m_iWeaponDamage) + (myInfoManager.m_iStatAttackDamage) + (PlayerWearManager.m_iNeckDamage) + (PlayerWearManager.m_iRingDamage) + (BuffManager.m_iBuffDamage);
		// The buff percentage is a fraction added to the sum: a sum of 20 with 0.5 gives 20 + 10 =
		// 30. The int cast truncates any fraction.
		int iPerValue = (int) ( iValue + (iValue * BuffManager.m_fBuffDamage_PER));

		return iPerValue;
	
	}

	public static int GetPlayerDefence() {

		int iValue = (PlayerWearManager.m_iWearDefence) + (BuffManager.m_iBuffDefence);

		return iValue;
		
	}
	
	public static float GetPlayeMoveSpeed() {
		
		float fNormalSpeed = 495.0f;
		// With a 0.1 buff the speed is 495 + 49.5 = 544.5.
		float fPerValue = ( fNormalSpeed) + ( fNormalSpeed * BuffManager.m_fBuffMoveSpeed_PER);
		
		return fPerValue;
		
	}

	public static int GetPlayerHP() {
		
		// Base 100 plus ten per HP stat point: stat 3 and wear 20 give 150.
		int iValue = 100 + (PlayerWearManager.m_iWearHP) + (myInfoManager.m_iStatHP * 10);
		
		return iValue;
		
	}

	public static int GetPlayerStaticFatigue() {

		int iValue = 15 + (myInfoManager.m_iStatFatigue);

		return iValue;

	}

	public static void SetCurrentFatigue(int value) {//setter
		// Adds to the stored fatigue rather than assigning it, so a negative value lowers it.
		myPlayer.PLAYER_FATIGUE += value;
	}

	public static int GetCurrentFatigue() {//getter
		int iValue = (int)myPlayer.PLAYER_FATIGUE;
		
		return iValue;
		
	}

	public static float GetPlayeDodge() {
		
	
		// Each luck point adds 0.2, so luck 5 adds 1.0 to the wear dodge.
		float iValue = (PlayerWearManager.m_fWearDodge) + ((myInfoManager.m_iStatLuck * 0.2f) );
		
		return iValue;
		
	}

	public static int GetPlayerCollectDamage() {

		int iValue = (PlayerWeaponManager.m_iWeaponCollectDamage);
		
		return iValue;
		
	}

	public static int GetPlayerFishingDamage() {
		
		int iValue = (PlayerWeaponManager.m_iWeaponFishPower);
		
		return iValue;
		
	}

	public static int GetPlayerCharm() {
		
		
		int iValue = (PlayerWearManager.m_iCostumeCharm) + (PlayerWearManager.m_iHeadCharm) + (PlayerWearManager.m_iDecoCharm) + + (PlayerWearManager.m_iWingCharm);
		
		
		return iValue;
		
	}

	public static float GetPlayerAttackSpeed() {
		// Reset on each call so that weapon speed codes other than 1, 2 or 3 fall back to 1.0.
		fAttackSpeed = 1.0f;

		if (PlayerWeaponManager.m_iWeaponAttackSpeed == 1) {

			fAttackSpeed = 0.690f;

		} else if (PlayerWeaponManager.m_iWeaponAttackSpeed == 2) {

			fAttackSpeed = 0.780f;
			
		} else if (PlayerWeaponManager.m_iWeaponAttackSpeed == 3) {
			
			fAttackSpeed = 1.000f;
			
		}

		// The buff fraction shrinks the value: 0.78 with a 0.1 buff gives 0.702.
		float iValue = (fAttackSpeed) - (fAttackSpeed * BuffManager.m_fBuffAttackSpeed_PER);
		return iValue;
	}

	public static int GetPlayerAttackRange() {

		int iValue = (PlayerWeaponManager.m_iWeaponAttackRange);
		
		return iValue;
		
	}

	public static float GetPlayerCriProb() {
		
		float iValue = (PlayerWeaponManager.m_fWeaponCriProb) + ((myInfoManager.m_iStatLuck * 0.2f) ) + (PlayerWearManager.m_iNeckCriProb) + (PlayerWearManager.m_iRingCriProb) + (BuffManager.m_iBuffCripProb)   ;
		
		
		return iValue;
		
	}

	public static int GetPlayerCriDamage() {

		// Critical damage starts from a base of 50 before weapon and ring bonuses.
		int iValue = (50) + (PlayerWeaponManager.m_iWeaponCriDamage) + (PlayerWearManager.m_iRingCriDam);
		
		return iValue;
		
	}


}
