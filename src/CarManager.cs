/// <summary>
/// Stores a count; each construction makes itself the shared Instance.
/// </summary>
public class CarManager
{
	public static CarManager Instance;

	public int Count;

	public CarManager(int count)
	{
		Count = count;
		Instance = this;
	}
}
