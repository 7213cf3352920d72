/// <summary>
/// Concrete GameInterface with no members beyond the inherited SetInterface.
/// </summary>
public class GameInterfaceImp : GameInterface
{
}
