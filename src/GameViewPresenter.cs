/// <summary>
/// On a Pause click hides the game panel and opens the pause panel; ignores every other event.
/// </summary>
public class GameViewPresenter : ViewPresenterMono<GameViewPresenter, View>
{
	protected override void Execute (ViewEvent ve, object o)
	{
		switch(ve)
		{
		case ViewEvent.Pause:
			HidePanel();
			PauseViewPresenter.Instance.ShowPanel();
			break;
		}
	}
}
