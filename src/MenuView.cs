/// <summary>
/// Menu panel view, adding nothing to View's show, hide and click.
/// </summary>
public class MenuView : View
{
}
