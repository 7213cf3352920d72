/// <summary>
/// Empty argument object passed to the game-over panel's Show.
/// </summary>
public class OverArgs
{
}
