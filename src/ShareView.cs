/*
 * Share panel view holding the extra More object its presenter can show.
 */
using UnityEngine;

public class ShareView : View
{
	public GameObject more;
}
