/*
 * Runs the home menu. On Start it sets the game state to HOME and opens a panel. Its Execute
 * method maps button events to exiting, the share panel, the cars panel or a download link.
 */
using UnityEngine;

public class MenuViewPresenter : ViewPresenterMono<MenuViewPresenter, MenuView>
{

	void Start()
	{
		GameMgr.Instance.GameState = GameState.HOME;
		ShowPanel();
	}

	public override void ShowPanel ()
	{
		// When GameMgr's menuBack flag is false, this menu is skipped and the cars panel opens in
		// its place; GameStart runs in both cases.
		if(!GameMgr.Instance.menuBack)
		{
			CarsViewPresenter.Instance.ShowPanel();
		}
		else
		{
			base.ShowPanel();
		}
		GameManager.GameStart();
	
	}

	protected override void Execute (ViewEvent ve, object o)
	{
		switch(ve)
		{
		case ViewEvent.Exit:
			GameManager.ExitGame();
			SoundManager.Instance.PlayAudio("click");
			// Opens the share panel 0.2 seconds after the exit call.
			Invoke("Show",0.2f);
			break;
		case ViewEvent.MoreGame:

			ShareViewPresenter.Instance.ShowPanelAndMore();
			SoundManager.Instance.PlayAudio("click");
			break;
		case ViewEvent.Next:
			CarsViewPresenter.Instance.ShowPanel();
			SoundManager.Instance.PlayAudio("menu_play");
			break;

		case ViewEvent.Game1:
			GameManager.OpenDownload("com.example.app.one");
			break;

		}
	}

	void Show()
	{
		ShareViewPresenter.Instance.ShowPanel();
	}
}
