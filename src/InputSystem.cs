using UnityEngine;

public class InputSystem : MonoBehaviour
{
	public static InputSystem inputSystem;

	/// <summary>The on-screen controls of each control type: 0 tilt, 1 buttons, 2 wheel.</summary>
	public GameObject[] controllers;

	void Awake()
	{
		inputSystem = this;
	}

	public void SwitchController(int index)
	{
		for(int i = 0;i < controllers.Length;i++)
		{
			controllers[i].SetActive(i == index);
		}
	}
}
