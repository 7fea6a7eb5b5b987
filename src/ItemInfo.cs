/*
 * Attaches one public integer item index to the GameObject carrying it.
 */
using UnityEngine;

public class ItemInfo : MonoBehaviour {
	public int ItemIndex;
}
