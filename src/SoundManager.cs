/*
 * Plays voice-over clips at the manager's own position, either one fixed clip or a random pick
 * from a category array.
 */
using UnityEngine;

public class SoundManager : Singleton<SoundManager> {
	
	public AudioClip[] dressupSounds;
	public AudioClip[] makeupSounds;
	public AudioClip[] hairSounds;
	public AudioClip be_careful;
	public AudioClip relaxing;
	public AudioClip feelsGood;
	public AudioClip looksBeautiful;
	
	
	public void PlayDressVoiceOvers() {
		// Random.Range with int arguments excludes the upper bound, so this picks index 0 to 3 and
		// the array needs at least four clips.
		AudioSource.PlayClipAtPoint(dressupSounds[Random.Range(0,4)],transform.position);
	}
	public void PlayMakeupVoiceOvers() {
		AudioSource.PlayClipAtPoint(makeupSounds[Random.Range(0,4)],transform.position);
	}
	public void PlayHairVoiceOvers() {
		// Picks index 0 to 4, so hairSounds needs at least five clips.
		AudioSource.PlayClipAtPoint(hairSounds[Random.Range(0,5)],transform.position);
	}
	public void PlayBeCareful() {
		AudioSource.PlayClipAtPoint(be_careful,transform.position);	
	}
	public void PlayRelaxingSound() {
		AudioSource.PlayClipAtPoint(relaxing,transform.position);	
	}
	public void PlayFeelsGood() {
		AudioSource.PlayClipAtPoint(feelsGood,transform.position);	
	}	
	public void PlayLooksBeautiful() {
		AudioSource.PlayClipAtPoint(looksBeautiful,transform.position);	
	}
}
