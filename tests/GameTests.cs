/*
 * Runs Example.Load once for the class, then drives the panels with clicks and compares what is
 * written to the console. Each test starts with a new SetManager, the Race scene and an empty
 * console writer, while the other singletons, the presenters and the time scale carry over between
 * tests. Out joins console lines with "|", so each expected string lists lines in order, each
 * ending in a bar.
 */
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class GameTests
{
	readonly StringWriter console = new StringWriter();

	/// <summary>
	/// A static constructor, so Load runs once however many test instances xUnit creates.
	/// </summary>
	static GameTests()
	{
		Example.Load();
	}

	public GameTests()
	{
		new SetManager();
		SceneManager.LoadScene("Race");
		System.Console.SetOut(console);
	}

	string Out()
	{
		return console.ToString().Replace(System.Environment.NewLine, "|");
	}

	[Fact]
	public void StartUpMakesTheManagersOnce()
	{
		GameContext first = GameContext.gameContext;
		SetManager set = SetManager.Instance;
		GameContext second = new GameObject("Second").AddComponent<GameContext>();
		second.Invoke("Awake", 0);
		Assert.Same(first, GameContext.gameContext);
		// The stub's bool conversion is false once an object is destroyed, so the extra
		// GameContext must remove itself.
		Assert.False((bool)second);
		Assert.Same(set, SetManager.Instance);
		// Two, as many as the prefabs Load gives GameContext.
		Assert.Equal(2, CarManager.Instance.Count);
		Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);
	}

	[Fact]
	public void MenuOpensItsPanels()
	{
		GameMgr.Instance.menuBack = true;
		MenuViewPresenter.Instance.Invoke("Start", 0);
		GameMgr.Instance.menuBack = false;
		MenuViewPresenter.Instance.Invoke("Start", 0);
		MenuView menu = MenuViewPresenter.Instance.ViewComponent;
		menu.OnClick(ViewEvent.Next);
		menu.OnClick(ViewEvent.Exit);
		menu.OnClick(ViewEvent.MoreGame);
		menu.OnClick(ViewEvent.Game1);
		Assert.Equal(GameState.HOME, GameMgr.Instance.GameState);
		Assert.EndsWith("Menu shown|GameManager.GameStart|Cars shown|GameManager.GameStart|Cars shown|Effects plays menu_play at 1|GameManager.ExitGame|Effects plays click at 1|Share shown|Share shown|More shown|Effects plays click at 1|GameManager.OpenDownload com.example.app.one|", Out());
	}

	[Fact]
	public void PauseStopsTheGameAndResumeRestartsIt()
	{
		SetManager.Instance.MusicVolume = 0.5f;
		GameViewPresenter.Instance.ViewComponent.OnClick(ViewEvent.Pause);
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(GameState.PAUSE, GameMgr.Instance.GameState);
		Assert.All(Object.FindObjectsOfType<AudioSource>(), a => Assert.False(a.enabled));
		PauseViewPresenter.Instance.ViewComponent.OnClick(ViewEvent.Resume);
		Assert.Equal(1, Time.timeScale);
		Assert.All(Object.FindObjectsOfType<AudioSource>(), a => Assert.True(a.enabled));
		// With fresh settings, ControlType 0 shows Tilt only, SoundMute false shows SoundOn and
		// Blur false hides BlurOn, and resuming plays music at the 0.5 set above.
		Assert.EndsWith("Game hidden|GameManager.GamePause|Tilt shown|Buttons hidden|Wheel hidden|SoundOn shown|BlurOn hidden|Pause shown|Pause hidden|Music plays at 0.5|Game shown|Effects plays click at 1|", Out());
	}

	[Fact]
	public void PauseSettingsApplyWithinTheirRange()
	{
		PauseView pause = PauseViewPresenter.Instance.ViewComponent;
		pause.OnClick(ViewEvent.CameraChange, 2);
		// 7 is beyond the three camera modes and is expected to leave WHEEL, set by 2, in place.
		pause.OnClick(ViewEvent.CameraChange, 7);
		Assert.Equal(RCC_Camera.CameraMode.WHEEL, RCC_Camera.Instance.cameraMode);
		pause.OnClick(ViewEvent.ControlChange, 1);
		// Likewise 3 switches no controller: only one Tilt, Buttons and Wheel group appears in the
		// output.
		pause.OnClick(ViewEvent.ControlChange, 3);
		pause.OnClick(ViewEvent.Blur);
		pause.OnClick(ViewEvent.SoundVolueChange, 0.3f);
		pause.OnClick(ViewEvent.Set);
		pause.OnClick(ViewEvent.Sound);
		// The music slider keeps the default 1, while the 0.3 sound volume also becomes the volume
		// of later clicks.
		Assert.Equal(1, pause.musicSlider.value);
		Assert.Equal(0.3f, pause.soundSlider.value);
		Assert.Equal("Effects plays click at 1|Effects plays click at 1|Tilt hidden|Buttons shown|Wheel hidden|Effects plays click at 1|Effects plays click at 1|BlurOn shown|Effects plays click at 1|Effects plays click at 0.3|Set shown|Effects plays click at 0.3|SoundOn hidden|", Out());
	}

	[Fact]
	public void LeavingThePauseLoadsAScene()
	{
		foreach(bool toGarage in new[] { false, true })
		{
			Time.timeScale = 0;
			// false goes through an interstitial and the loading marker to Race; true calls
			// ExitMenu and loads Garage.
			PauseViewPresenter.Instance.ViewComponent.OnClick(ViewEvent.LoadScene, toGarage);
			Assert.Equal(1, Time.timeScale);
			// Either way the clock restarts and the engine sound ends up disabled.
			Assert.False(GameMgr.Instance.playerCarControll.engineSoundOn.enabled);
		}
		Assert.Equal("Interstitial YOUR_ADMOB_INTERSTITIAL_ID shown|Loading shown|Scene Race loaded|Effects plays click at 1|GameManager.ExitMenu|Scene Garage loaded|Effects plays click at 1|", Out());
	}

	[Fact]
	public void GameOverShowsTheRateImageTwice()
	{
		PlayerManager.Instance.Star = 3;
		for(int i = 0;i < 3;i++)
		{
			// Three Shows, but the expected output has Rate shown after only the first two.
			OverViewPresenter.Instance.Show(new OverArgs());
		}
		OverView over = OverViewPresenter.Instance.ViewComponent;
		// Rank sends Star, 3, with board 1; Restart then loads Race and Next loads Garage.
		over.OnClick(ViewEvent.Rank);
		over.OnClick(ViewEvent.Achievement);
		over.OnClick(ViewEvent.Restart);
		over.OnClick(ViewEvent.Next);
		Assert.Equal("Over shown|Rate shown|Over shown|Rate shown|Over shown|GameManager.ShowLeaderboardsRequested 3 1|GameManager.ShowAchievementsRequested 3|Scene Race loaded|Scene Garage loaded|", Out());
	}

	[Fact]
	public void CrossPromotionOpensTwiceAtMost()
	{
		for(int i = 0;i < 3;i++)
		{
			// Three requests open the panel only twice, as the expected output shows.
			PopularizeViewPresenter.Instance.ShowPanel();
		}
		PopularizeViewPresenter.Instance.ViewComponent.OnClick(ViewEvent.Game3);
		Assert.Equal("Popularize shown|Popularize shown|GameManager.OpenDownload com.example.app.two|", Out());
	}
}
