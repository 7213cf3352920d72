using UnityEngine;

public class GameMgr
{
	public static GameMgr Instance;

	public GameState GameState;
	public bool menuBack;
	public RCC_CarControllerV3 playerCarControll;

	public GameMgr()
	{
		Instance = this;
	}

	/// <summary>False stops the game clock, true sets it going again.</summary>
	public void GamePause(bool run)
	{
		Time.timeScale = run ? 1 : 0;
	}
}
