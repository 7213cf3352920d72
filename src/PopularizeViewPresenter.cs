/*
 * Shows the popularize panel at most twice per presenter instance, counted in showCount. The Game3
 * event opens a download link.
 */
using UnityEngine;

public class PopularizeViewPresenter : ViewPresenterMono<PopularizeViewPresenter, PopularizeView>
{

	int showCount = 0;

	protected override void Execute (ViewEvent ve, object o)
	{
		switch(ve)
		{
			case ViewEvent.Game3:
				GameManager.OpenDownload("com.example.app.two");
			break;
		}
	}

	#region implemented abstract members of ViewPresenter

	public override void ShowPanel ()
	{
		if(showCount >= 2)
		{
			return;
		}

		base.ShowPanel ();
		
		showCount++;
	}

	#endregion




}
