/// <summary>
/// Plain holder pairing a touch text string with a sound string.
/// </summary>
public class TouchClass
{
	public string TouchWord;
	public string TouchSound;

	public TouchClass()
	{
	}
}
