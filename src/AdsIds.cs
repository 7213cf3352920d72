/*
 * Holds package names and the identifiers for ad, analytics and Chartboost services as static
 * members of one class, with no behaviour of its own.
 */
using UnityEngine;

public class AdsIds  {

	// game package names
	public const string game1 = "com.moto.gp.racing.riderX";
	public const string game2 = "com.traffic.racer.hd.car";
	public const string game3 = "com.traffic.racing.high.free.games";

	/// <summary>
	/// These are static fields rather than constants, so other code can reassign these identifiers
	/// while the game runs.
	/// </summary>
	public static string admobBannerId = "YOUR_ADMOB_BANNER_ID";
	public static string admobFullId = "YOUR_ADMOB_INTERSTITIAL_ID";
	public static string admobRewardId = "YOUR_ADMOB_REWARDED_ID";

	public static string unityId = "YOUR_UNITY_ADS_GAME_ID";

	public static string googleAnalysisId = "UA-00000000-0";

	public static string chartboostAppId = "YOUR_CHARTBOOST_APP_ID";
	public static string chartboostAppSign = "YOUR_CHARTBOOST_APP_SIGNATURE";

}
