/*
 * Plays sound effects by clip name through the effects source at SetManager's sound volume, doing
 * nothing while sound is muted; BGMVolume reads and sets the music source's volume.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour
{
	public static SoundManager Instance;

	public AudioSource music;
	public AudioSource sound;
	public AudioClip[] clips;

	public float BGMVolume
	{
		get { return music.volume; }
		set { music.volume = value; }
	}

	void Awake()
	{
		Instance = this;
	}

	public void PlayAudio(string clipName)
	{
		if(SetManager.Instance.SoundMute)
		{
			return;
		}
		sound.PlayOneShot(System.Array.Find(clips, c => c.name == clipName), SetManager.Instance.SoundVolume);
	}
}
