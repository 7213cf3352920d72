/// <summary>
/// Adds nothing to its base, so clicks on its plain View do nothing.
/// </summary>
public class CarsViewPresenter : ViewPresenterMono<CarsViewPresenter, View>
{
}
