/*
 * Keeps a static target Transform shared across instances, plus a player reference.
 */
using UnityEngine;

public class PlayerWeapon : MonoBehaviour 
{
    public static Transform t_CurrentTarget;

	int				iHitCount;
	public myPlayer _player;
}
