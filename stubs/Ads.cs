// Stand-in for the ad service: the interstitial is written to the console instead of being shown.
public class Ads
{
	public static Ads ads = new Ads();

	public void showAdMobInterstitialOnly()
	{
		System.Console.WriteLine("Interstitial " + AdsIds.admobFullId + " shown");
	}
}
