using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The scrolling system notice at the top of the screen: a label under the GUI camera that shows
/// the queued messages one after another, DISPLAY_TIME seconds each. The position follows the
/// window in front (SetNotifyPosition).
/// </summary>
public class SystemNotifyText : MonoBehaviour
{
    public static class NotifyPosition
    {
        public const int NONE = 0;
        public const int RESERVE = 1;
    }

    public const float DISPLAY_TIME = 5f;
    // Label height for each position value.
    private static readonly float[] PositionY = { 480f, 400f, 320f };

    private static SystemNotifyText _mInstance;
    private static int _mPosition;

    public UILabel _mText;
    private Queue<string> _mMessages = new Queue<string>();
    private float _mTime;

    public static void AddMessage(string message)
    {
        if (_mInstance == null)
        {
            GameObject go = new GameObject("SystemNotifyText");
            go.transform.parent = Globals.Instance.MGUIManager.MGUICamera.transform;
            go.layer = LayerMaskDefine.GUI;
            _mInstance = go.AddComponent<SystemNotifyText>();
            SetNotifyPosition(_mPosition);
        }
        _mInstance._mMessages.Enqueue(message);
    }

    public static void SetNotifyPosition(int position)
    {
        _mPosition = position;
        if (_mInstance != null)
        {
            _mInstance.transform.localPosition = new Vector3(0f, PositionY[position], -60f);
        }
    }

    // False hides the notice (e.g. while a screenshot is taken), true shows it again.
    public static void ConcealNotifyObj(bool visible)
    {
        if (_mInstance != null)
        {
            _mInstance.gameObject.SetActive(visible);
        }
    }

    void Update()
    {
        _mTime -= Time.deltaTime;
        if (_mTime > 0f)
            return;
        if (_mMessages.Count > 0)
        {
            _mText.text = _mMessages.Dequeue();
            _mTime = DISPLAY_TIME;
        }
        else
        {
            _mText.text = string.Empty;
        }
    }
}
