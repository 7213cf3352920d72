/*
 * Base for panel presenters: each subclass keeps its latest instance in Instance and receives its
 * view's clicks in Execute.
 */
using UnityEngine;

public class ViewPresenterMono<T, V> : MonoBehaviour where T : ViewPresenterMono<T, V> where V : View
{
	public static T Instance;

	public V ViewComponent;

	protected void Awake()
	{
		Instance = (T)this;
		// ViewComponent must already be set when Awake runs, or this line throws.
		ViewComponent.onEvent = Execute;
	}

	public virtual void ShowPanel ()
	{
		ViewComponent.ShowPanel();
	}

	public virtual void HidePanel ()
	{
		ViewComponent.HidePanel();
	}

	protected virtual void Execute (ViewEvent ve, object o)
	{
	}
}
