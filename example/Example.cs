/*
 * Load makes every object in code and gives each panel view a presenter on the same game object,
 * recorded under the panel name. It then runs Awake on every behaviour, creates the player car and
 * hands it to GameMgr.Instance, and only then runs Start. Main reads standard input a line at a
 * time, sends each line to a panel's view or presenter, and prints the scene, time scale, camera
 * mode and SetManager settings after it.
 */
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>Plays the engine's part: builds the scenes' objects, wakes them and passes clicks read from the input to the panels.</summary>
public static class Example
{
	/// <summary>
	/// Keyed by the name given to Panel, which must match the first word of an input line; a
	/// repeated name replaces the earlier entry.
	/// </summary>
	static readonly Dictionary<string, View> views = new Dictionary<string, View>();
	static readonly Dictionary<string, MonoBehaviour> presenters = new Dictionary<string, MonoBehaviour>();

	static T Make<T>(string name) where T : Component, new()
	{
		return new GameObject(name).AddComponent<T>();
	}

	/// <summary>
	/// The presenter gets its view before any Awake runs, because the base presenter's Awake hooks
	/// the view's onEvent to Execute.
	/// </summary>
	static V Panel<P, V>(string name) where P : ViewPresenterMono<P, V>, new() where V : View, new()
	{
		V view = Make<V>(name);
		P presenter = view.gameObject.AddComponent<P>();
		presenter.ViewComponent = view;
		views[name] = view;
		presenters[name] = presenter;
		return view;
	}

	static void Call(string method)
	{
		// Invoke finds only parameterless methods and skips types that lack one; objects run in
		// the order they were created.
		foreach(MonoBehaviour m in Object.FindObjectsOfType<MonoBehaviour>())
		{
			m.Invoke(method, 0);
		}
	}

	public static void Load()
	{
		SceneManager.LoadScene("Race");
		Make<GameContext>("GameContext").prefabs = new[] { new GameObject("Car1"), new GameObject("Car2") };
		Panel<MenuViewPresenter, MenuView>("Menu");
		Panel<CarsViewPresenter, View>("Cars");
		Panel<ShareViewPresenter, ShareView>("Share").more = new GameObject("More");
		Panel<PopularizeViewPresenter, PopularizeView>("Popularize");
		Panel<GameViewPresenter, View>("Game");
		Panel<OverViewPresenter, OverView>("Over").imgRate = Make<Image>("Rate");
		PauseView pause = Panel<PauseViewPresenter, PauseView>("Pause");
		pause.soundOn = new GameObject("SoundOn");
		pause.blurOn = new GameObject("BlurOn");
		pause.setPanel = new GameObject("Set");
		pause.musicSlider = Make<Slider>("MusicSlider");
		pause.soundSlider = Make<Slider>("SoundSlider");
		pause.Load = new GameObject("Loading");
		SoundManager sound = Make<SoundManager>("SoundManager");
		sound.music = Make<AudioSource>("Music");
		sound.music.loop = true;
		sound.sound = Make<AudioSource>("Effects");
		sound.clips = new[] { new AudioClip { name = "click" }, new AudioClip { name = "menu_play" } };
		Make<InputSystem>("InputSystem").controllers = new[] { new GameObject("Tilt"), new GameObject("Buttons"), new GameObject("Wheel") };
		Make<RCC_Camera>("Camera");
		Call("Awake");
		RCC_CarControllerV3 car = Make<RCC_CarControllerV3>("PlayerCar");
		car.engineSoundOn = car.gameObject.AddComponent<AudioSource>();
		GameMgr.Instance.playerCarControll = car;
		Call("Start");
	}

	/// <summary>
	/// For example "true" gives a bool, "3" an int and "0.5" a float; text that is none of these
	/// throws FormatException.
	/// </summary>
	static object Value(string word)
	{
		if(bool.TryParse(word, out bool b))
		{
			return b;
		}
		if(int.TryParse(word, out int i))
		{
			return i;
		}
		return float.Parse(word, CultureInfo.InvariantCulture);
	}

	public static void Main()
	{
		Load();
		string line;
		while((line = System.Console.ReadLine()) != null)
		{
			string[] words = line.Split(' ');
			// Show needs an OverArgs, which the parameterless Invoke below cannot pass.
			if(line == "Over Show")
			{
				OverViewPresenter.Instance.Show(new OverArgs());
			}
			else if(System.Enum.TryParse(words[1], out ViewEvent ve))
			{
				// For example "Pause CameraChange 2" sends CameraChange with the int 2;
				// Enum.TryParse also accepts a number as the second word.
				views[words[0]].OnClick(ve, words.Length > 2 ? Value(words[2]) : null);
			}
			else
			{
				// An unknown panel name throws KeyNotFoundException; an unknown method name does
				// nothing.
				presenters[words[0]].Invoke(words[1], 0);
			}
			SetManager s = SetManager.Instance;
			System.Console.WriteLine($"[{SceneManager.GetActiveScene().name} timeScale {Time.timeScale} camera {RCC_Camera.Instance.cameraMode} control {s.ControlType} mute {s.SoundMute} blur {s.Blur} music {s.MusicVolume} sound {s.SoundVolume}]");
		}
	}
}
