/*
 * Runs the pause panel. ShowPanel pauses the game, applies the saved controller, blur and sound
 * settings, and disables every AudioSource. HidePanel and the LoadScene event turn those sources
 * back on. Execute saves each settings change in SetManager and applies it at once. The LoadScene
 * event either goes to the Garage or reloads the current scene after a short loading display.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PauseViewPresenter : ViewPresenterMono<PauseViewPresenter, PauseView>
{
	AudioSource[] audios;

	protected override void Execute (ViewEvent ve, object o)
	{
		switch(ve)
		{
		case ViewEvent.LoadScene:
			// For this event the payload o must be a bool; any other type makes the cast throw.
			bool toGarage = (bool)o;
			// Restores time scale and re-enables the audio sources muted by ShowPanel before the
			// scene changes, because Time.timeScale is not reset by loading a scene.
			Time.timeScale = 1;
			audios = FindObjectsOfType<AudioSource>();
			for(int i = 0;i < audios.Length;i++)
			{
				audios[i].enabled = true;
			}
			audios = null;
			GameMgr.Instance.playerCarControll.engineSoundOn.enabled = false;
			LoadScene(toGarage);
			break;
		case ViewEvent.Resume:
			ResumeGame();
			break;
			
		case ViewEvent.Sound:
			SetManager.Instance.SoundMute = !SetManager.Instance.SoundMute;
			ViewComponent.UpdateSound(!SetManager.Instance.SoundMute);
			break;
		case ViewEvent.Blur:
			SetManager.Instance.Blur = !SetManager.Instance.Blur;
			ViewComponent.UpdateBulr(SetManager.Instance.Blur);
			break;
		case ViewEvent.CameraChange:
			// For CameraChange and ControlChange the payload must be a boxed int. Volume events
			// must carry a float.
			SetManager.Instance.CameraType = (int)o;
			SetCamera();
			break;
		case ViewEvent.ControlChange:
			SetManager.Instance.ControlType = (int)o;
			SetController();
			break;
		case ViewEvent.Set:
			ViewComponent.ShowSet(SetManager.Instance.MusicVolume,SetManager.Instance.SoundVolume);
			break;
		case ViewEvent.SoundVolueChange:
			SetManager.Instance.SoundVolume = (float)o;
			break;
		case ViewEvent.MusicVolueChange:
			SetManager.Instance.MusicVolume = (float)o;
			break;
		case ViewEvent.Game1:
			GameManager.OpenDownload("com.example.app.one");
			break;
		case ViewEvent.Rank:
			GameManager.ShowLeaderboardsRequested( PlayerManager.Instance.Star,1);
			break;
		case ViewEvent.Achievement:
			GameManager.ShowAchievementsRequested(PlayerManager.Instance.Star);
			break;
		}

		// The click plays after every event, including ones no case handles.
		SoundManager.Instance.PlayAudio("click");

	}

	void LoadScene(bool toGarage)
	{
		if(toGarage)
		{
			GameManager.ExitMenu();
			SceneManager.LoadScene("Garage");
		}
		else
		{
			Ads.ads.showAdMobInterstitialOnly();
			// The loading overlay appears at 0.2 seconds and the scene reloads at 1.0 second, so
			// the overlay is visible before the reload.
			Invoke("ShowLoad",0.2f);
			Invoke("Load",1.0f);

		}

	}

	void ResumeGame()
	{
		HidePanel();
		GameViewPresenter.Instance.ShowPanel();
		
		GameMgr.Instance.GamePause(true);
	}



	public void SetController()
	{
		// ControlType 0, 1 and 2 select tilt, button and wheel input. These are the same indices
		// passed to SwitchController. Any other value leaves the controller unchanged.
		switch(SetManager.Instance.ControlType)
		{
		case 0:
			SetTiltController();
			break;
		case 1:
			SetButtonController();
			break;
		case 2:
			SetWheelController();
			break;
		}
	}


	public void SetCamera()
	{
		// CameraType 0, 1 and 2 map to TPS, FPS and WHEEL. Other values keep the current mode.
		switch(SetManager.Instance.CameraType)
		{
			case 0:
				RCC_Camera.Instance.cameraMode = RCC_Camera.CameraMode.TPS;
				break;
			case 1:
				RCC_Camera.Instance.cameraMode = RCC_Camera.CameraMode.FPS;
				break;
			case 2:
				RCC_Camera.Instance.cameraMode = RCC_Camera.CameraMode.WHEEL;
				break;
		}
	}


	private void SetBlurAndSound()
	{
		ViewComponent.UpdateSound(!SetManager.Instance.SoundMute);
		ViewComponent.UpdateBulr(SetManager.Instance.Blur);
	}


	private void SetController(int index)
	{
		InputSystem.inputSystem.SwitchController(index);
	}
	
	private void SetTiltController()
	{
		SetController(0);
	}
	
	private void SetWheelController()
	{
		SetController(2);
	}
	
	private void SetButtonController()
	{
		SetController(1);
	}


	public override void ShowPanel ()
	{
		GameManager.GamePause();
		SetController();
		SetBlurAndSound();
		// Every AudioSource found at this moment is disabled. HidePanel and the LoadScene event
		// re-enable whatever sources exist when they run.
		audios = FindObjectsOfType<AudioSource>();
		for(int i = 0;i < audios.Length;i++)
		{
			audios[i].enabled = false;
		}
		// The panel itself appears 0.2 seconds later, through Show.
		Invoke("Show",0.2f);
	}

	void Show()
	{
		ViewComponent.ShowPanel();
		GameMgr.Instance.GameState = GameState.PAUSE;
		GameMgr.Instance.GamePause(false);
	}


	public override void HidePanel ()
	{
		base.HidePanel();
		SoundManager.Instance.BGMVolume = SetManager.Instance.MusicVolume;
		GameMgr.Instance.playerCarControll.engineSoundOn.enabled = true;
		// Looping sources are restarted with Play after being re-enabled; one-shot sources are
		// only enabled.
		audios = FindObjectsOfType<AudioSource>();
		for(int i = 0;i < audios.Length;i++)
		{
			audios[i].enabled = true;
			if(audios[i].loop)
			{
				audios[i].Play();
			}
		}
		audios = null;
	}


	public void Load() {
		SceneManager.LoadScene(SceneManager.GetActiveScene().name);
	}

	void ShowLoad()
	{
		ViewComponent.Load.SetActive(true);
	}

}
