// Stand-in for the car-physics asset: its camera, with the modes that the pause settings choose, and the
// player car's controller with its engine sound.
using UnityEngine;

public class RCC_Camera : MonoBehaviour
{
	public static RCC_Camera Instance;

	public enum CameraMode
	{
		TPS,FPS,WHEEL
	}

	public CameraMode cameraMode;

	void Awake()
	{
		Instance = this;
	}
}

public class RCC_CarControllerV3 : MonoBehaviour
{
	public AudioSource engineSoundOn;
}
