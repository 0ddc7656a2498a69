// Stands in for two small plug-ins: IPSpritePicker (a picker that cycles sprites; CurrentSpriteName is the one
// picked, set by whoever picks: the console or a test) and FastBloom (a camera image effect: nothing is drawn,
// so it only keeps its intensity).
using UnityEngine;

public class IPSpritePicker : MonoBehaviour
{
	public string CurrentSpriteName = string.Empty;
}

public class FastBloom : MonoBehaviour
{
	public float intensity = 1f;
}
