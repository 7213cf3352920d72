/*
 * Pause panel view that mirrors settings on screen: each Update method shows or hides one marker
 * object, and ShowSet opens the settings panel with both sliders set.
 */
using UnityEngine;
using UnityEngine.UI;

public class PauseView : View
{
	public GameObject soundOn;
	public GameObject blurOn;
	public GameObject setPanel;
	public Slider musicSlider;
	public Slider soundSlider;
	public GameObject Load;

	public void UpdateSound(bool on)
	{
		soundOn.SetActive(on);
	}

	public void UpdateBulr(bool on)
	{
		blurOn.SetActive(on);
	}

	public void ShowSet(float music, float sound)
	{
		setPanel.SetActive(true);
		musicSlider.value = music;
		soundSlider.value = sound;
	}
}
