// Stands in for two small plug-ins: IPSpritePicker (a picker that cycles sprites; CurrentSpriteName is the one
// picked, set by Pick: the console's type command or a test) and FastBloom (a camera image effect: nothing is drawn,
// so it only keeps its intensity).
using UnityEngine;

public class IPSpritePicker : MonoBehaviour
{
	public string CurrentSpriteName = string.Empty;

	// A pick tells the window above the picker through its UpdateCurrent message.
	public void Pick(string spriteName)
	{
		CurrentSpriteName = spriteName;
		for (Transform t = transform; t != null; t = t.parent)
		{
			t.gameObject.SendMessage("UpdateCurrent", null, SendMessageOptions.DontRequireReceiver);
		}
	}
}

public class FastBloom : MonoBehaviour
{
	public float intensity = 1f;
}
