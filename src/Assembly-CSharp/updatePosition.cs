/*
 * Moves this object along local Y at fPosSpeed units per second; with HideType 1 it deactivates
 * itself once local y reaches 13.
 */
using UnityEngine;

public class updatePosition : MonoBehaviour
{
	public float fPosSpeed;

	public int HideType;

	private Transform _transform;

	private void Start()
	{
		this._transform = base.transform;
	}

	private void Update()
	{
		this._transform.localPosition += new Vector3(0f, this.fPosSpeed * Time.deltaTime, 0f);
		if (this.HideType == 1)
		{
			if (this._transform.localPosition.y >= 13f)
			{
				base.gameObject.SetActive(false);
			}
		}
	}
}
