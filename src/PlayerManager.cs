/// <summary>
/// Holds a star count; each construction makes itself the shared Instance.
/// </summary>
public class PlayerManager
{
	public static PlayerManager Instance;

	public int Star;

	public PlayerManager()
	{
		Instance = this;
	}
}
