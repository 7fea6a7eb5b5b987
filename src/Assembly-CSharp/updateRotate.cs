/*
 * Spins this object about one local axis chosen by RotPos ("x", "y" or "z"), adding fRotSpeed
 * degrees per second to localEulerAngles each frame.
 */
using UnityEngine;

public class updateRotate : MonoBehaviour
{
	public float fRotSpeed;

	public string RotPos;

	private Transform _transform;

	private void Start()
	{
		this._transform = base.transform;
	}

	private void Update()
	{
		if (this.RotPos == "x")
		{
			this._transform.localEulerAngles += new Vector3(this.fRotSpeed * Time.deltaTime, 0f, 0f);
		}
		else if (this.RotPos == "y")
		{
			this._transform.localEulerAngles += new Vector3(0f, this.fRotSpeed * Time.deltaTime, 0f);
		}
		else if (this.RotPos == "z")
		{
			this._transform.localEulerAngles += new Vector3(0f, 0f, this.fRotSpeed * Time.deltaTime);
		}
		else
		{
			// Any other RotPos value, including uppercase or null, rotates about X.
			this._transform.localEulerAngles += new Vector3(this.fRotSpeed * Time.deltaTime, 0f, 0f);
		}
	}
}
