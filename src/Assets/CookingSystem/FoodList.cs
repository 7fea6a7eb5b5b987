/*
 * Calls the food manager's list setup whenever this component becomes enabled.
 */
using UnityEngine;

public class FoodList : MonoBehaviour {
	public FoodManager _foodManager;

	void OnEnable()
	{
		_foodManager.InitFoodList ();
	}
}
