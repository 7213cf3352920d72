/// <summary>
/// Holds game settings; volumes start at 1 and toggles off, and each construction becomes Instance.
/// </summary>
public class SetManager
{
	public static SetManager Instance;

	public bool SoundMute;
	public bool Blur;
	public int CameraType;
	public int ControlType;
	public float MusicVolume = 1;
	public float SoundVolume = 1;
	public int RateNum;

	public SetManager()
	{
		Instance = this;
	}
}
