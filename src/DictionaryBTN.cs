/*
 * Hands this button's index to the dictionary manager when OnClick runs.
 */
using UnityEngine;

public class DictionaryBTN : MonoBehaviour {
	public int Index;
	public DictionaryManager _dictManager;

	void OnClick()
	{
		_dictManager.ButtonSelect (Index);
	}
}
