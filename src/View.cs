using UnityEngine;

public class View : MonoBehaviour
{
	public System.Action<ViewEvent, object> onEvent;

	public void ShowPanel()
	{
		gameObject.SetActive(true);
	}

	public void HidePanel()
	{
		gameObject.SetActive(false);
	}

	/// <summary>Called by the panel's buttons, with the value that the button carries or null.</summary>
	public void OnClick(ViewEvent ve, object o = null)
	{
		onEvent(ve, o);
	}
}
