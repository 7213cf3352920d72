/*
 * Game-over panel view; Show only shows the panel and ignores its argument.
 */
using UnityEngine.UI;

public class OverView : View
{
	public Image imgRate;

	public void Show(OverArgs oa)
	{
		ShowPanel();
	}
}
