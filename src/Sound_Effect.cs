/*
 * Gives each sound class one static Instance, set in Awake, and the AudioSource on its object.
 * Sound_EffectPlayer adds one-shot playback that is skipped while muted. Each Sound_Effect class
 * is a separate channel with its own Instance and mute state.
 */
using UnityEngine;

// 사운드 오브젝트 공용 (IntroManager 가 DontDestroyOnLoad 로 유지)
[RequireComponent(typeof(AudioSource))]
public class SoundPlayer<T> : MonoBehaviour where T : SoundPlayer<T> {
	public static T Instance;

	protected AudioSource _audio;

	void Awake() {
		// The last object of a type to wake replaces Instance.
		Instance = (T)this;
		_audio = GetComponent<AudioSource>();
	}

	protected static AudioClip GetClip(string _name) {
		// Creates a new mono, one-sample, 44.1 kHz clip named _name on each call; no asset is
		// loaded.
		return AudioClip.Create(_name, 1, 1, 44100, false);
	}
}

public class Sound_EffectPlayer<T> : SoundPlayer<T> where T : SoundPlayer<T> {
	public void SOUNDPLAY_EFFECT(string _name) {
		if(!_audio.mute)
			_audio.PlayOneShot(GetClip(_name));
	}

	public void SOUNDEFFECT_ON() {
		_audio.mute = false;
	}

	public void SOUNDEFFECT_OFF() {
		_audio.mute = true;
	}
}

public class Sound_Effect : Sound_EffectPlayer<Sound_Effect> { }
public class Sound_Effect_Second : Sound_EffectPlayer<Sound_Effect_Second> { }
public class Sound_Effect_Third : Sound_EffectPlayer<Sound_Effect_Third> { }
public class Sound_Effect_Four : Sound_EffectPlayer<Sound_Effect_Four> { }
public class Sound_Effect_Five : Sound_EffectPlayer<Sound_Effect_Five> { }
public class Sound_Effect_Six : Sound_EffectPlayer<Sound_Effect_Six> { }
public class Sound_Effect_Seven : Sound_EffectPlayer<Sound_Effect_Seven> { }
public class Sound_Effect_Eight : Sound_EffectPlayer<Sound_Effect_Eight> { }
