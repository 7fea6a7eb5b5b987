/*
 * A component that only holds a building's index number.
 */
using UnityEngine;

public class BuildInfo : MonoBehaviour {

	public int Index;
}
