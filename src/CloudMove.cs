/*
 * Drifts a cloud rightward at 50.3 local units per second; once its x reaches 1500 it jumps to
 * 1300 units left of BackTransform, at a fixed height, and starts again.
 */
using UnityEngine;

public class CloudMove : MonoBehaviour {

	public int index;
	private Transform _transform;
	public Transform BackTransform;
	public Transform[] t_Cloud = new Transform[3];
	private float fMoveSpeed = 50.3f;
	
	// Use this for initialization
	void Start () {
		_transform = this.transform;
	}
	
	// Update is called once per frame
	void Update () {
		if(_transform.localPosition.x < 1500f) {
			_transform.localPosition += new Vector3(fMoveSpeed * Time.deltaTime , 0f , 0f);
		}
		else {
			_transform.localPosition = new Vector3(BackTransform.localPosition.x + -1300f , 204.71f  , 0f);
		}
	}
	
}
