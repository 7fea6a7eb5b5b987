/*
 * Plays looping music on the shared AudioSource; the on and off methods only mute it.
 */
using UnityEngine;

public class BGM_Sound : SoundPlayer<BGM_Sound> {
	public void SOUNDPLAY_BGM(string _name) {
		_audio.clip = GetClip(_name);
		_audio.loop = true;
		_audio.Play();
	}

	public void SOUNDBGM_ON() {
		_audio.mute = false;
	}

	public void SOUNDBGM_OFF() {
		_audio.mute = true;
	}
}
