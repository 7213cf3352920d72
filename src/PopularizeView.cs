/// <summary>
/// Cross-promotion panel view, adding nothing to View's members.
/// </summary>
public class PopularizeView : View
{
}
