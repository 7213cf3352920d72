/*
 * Handles the over panel's buttons: loading the Garage scene, reloading the active scene,
 * leaderboards and achievements with the player's Star count, a download link, rating and sharing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class OverViewPresenter : ViewPresenterMono<OverViewPresenter, OverView>
{
	protected override void Execute (ViewEvent ve, object o)
	{
		switch(ve)
		{
		case ViewEvent.Next:
			SceneManager.LoadScene("Garage");
			break;
		case ViewEvent.Restart:
			SceneManager.LoadScene(SceneManager.GetActiveScene().name);
			break;
		case ViewEvent.Rank:
			GameManager.ShowLeaderboardsRequested( PlayerManager.Instance.Star,1);
			break;
		case ViewEvent.Achievement:
			GameManager.ShowAchievementsRequested(PlayerManager.Instance.Star);
			break;
		case ViewEvent.Game1:
			GameManager.OpenDownload("com.example.app.one");
			break;
		case ViewEvent.Rate:
			GameManager.RateGame();
			break;
		case ViewEvent.Share:
			GameManager.ShareOther();
			break;

		}
	}


	public void Show(OverArgs oa)
	{
		// The rate image is shown only while RateNum is below 2, so only the first two Show calls
		// reveal it. RateNum goes 0→1→2 and then stays.
		ViewComponent.Show(oa);

		if(SetManager.Instance.RateNum < 2)
		{
			ViewComponent.imgRate.gameObject.SetActive(true);
			SetManager.Instance.RateNum++;
		}
	}
}
