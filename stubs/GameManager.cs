// Stand-in for the publisher's platform SDK (store pages, rating, sharing, leaderboards, achievements and
// its hooks at game events): each call is written to the console instead of reaching the service.
using System;

public static class GameManager
{
	static string package;

	public static void SetPackage(string name)
	{
		package = name;
		Call("SetPackage " + name);
	}

	public static void GameStart()
	{
		Call("GameStart");
	}

	public static void GamePause()
	{
		Call("GamePause");
	}

	public static void ExitMenu()
	{
		Call("ExitMenu");
	}

	public static void ExitGame()
	{
		Call("ExitGame");
	}

	public static void OpenDownload(string name)
	{
		Call("OpenDownload " + name);
	}

	public static void RateGame()
	{
		Call("RateGame " + package);
	}

	public static void ShareOther()
	{
		Call("ShareOther " + package);
	}

	public static void ShowLeaderboardsRequested(int score, int board)
	{
		Call("ShowLeaderboardsRequested " + score + " " + board);
	}

	public static void ShowAchievementsRequested(int score)
	{
		Call("ShowAchievementsRequested " + score);
	}

	static void Call(string call)
	{
		Console.WriteLine("GameManager." + call);
	}
}

public abstract class GameInterface
{
	internal static GameInterface current;

	public void SetInterface(GameInterface gameInterface)
	{
		current = gameInterface;
	}
}
