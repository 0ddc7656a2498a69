using UnityEngine;

/// <summary>
/// Tooltip content of one line of text: args[0].
/// </summary>
public class SimpleTipsContent : MonoBehaviour
{
    public UILabel _mText;

    public void SetContent(object[] args)
    {
        _mText.text = args[0] as string;
    }
}
