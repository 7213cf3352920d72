/// <summary>
/// Values of GameMgr.GameState; HOME is zero, the default of a fresh GameMgr.
/// </summary>
public enum GameState
{
	HOME,PAUSE
}
