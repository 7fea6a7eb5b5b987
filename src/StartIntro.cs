/*
 * Waits five seconds after start, then loads the Intro scene asynchronously.
 */
using UnityEngine;
using System.Collections;

public class StartIntro : MonoBehaviour {
	void Start () {
		StartCoroutine(delayIntro());
	}
	
	IEnumerator delayIntro() {
		yield return new WaitForSeconds(5f);
		Application.LoadLevelAsync("Intro");
	}
}
