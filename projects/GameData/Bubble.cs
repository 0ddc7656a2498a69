using UnityEngine;

/// <summary>
/// The main window's world chat bubble. GUIMain keeps a reference to it and shows the bubble
/// through its BtnBubble button.
/// </summary>
public class Bubble : MonoBehaviour
{
}
