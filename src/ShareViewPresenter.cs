/// <summary>
/// Shows the share panel, and with ShowPanelAndMore also its More object.
/// </summary>
public class ShareViewPresenter : ViewPresenterMono<ShareViewPresenter, ShareView>
{
	public void ShowPanelAndMore()
	{
		ShowPanel();
		ViewComponent.more.SetActive(true);
	}
}
