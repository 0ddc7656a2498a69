using System;
using UnityEngine;

/// <summary>
/// A tooltip: ShowTips puts a content component (e.g. SimpleTipsContent, a line of text) at a
/// position; with IsAutoHide the tip closes after Duration seconds.
/// </summary>
public class GUIToolTips : GUIWindow
{
    public bool IsAutoHide;
    public float Duration;

    private float _mTime;
    private GameObject _mContent;

    public override void InitializeGUI()
    {
        if (_mIsLoaded)
            return;
        _mIsLoaded = true;
        GUILevel = 20;
    }

    // The content type has SetContent(object[] args); size is the room it may take (zero: its own).
    public void ShowTips(Type contentType, Vector3 pos, Vector2 size, object[] args)
    {
        // A tip shows one content: a new one takes the place of the last.
        if (_mContent != null)
            Destroy(_mContent);
        GameObject content = new GameObject(contentType.Name);
        _mContent = content;
        content.transform.parent = transform;
        content.transform.localPosition = pos;
        content.layer = LayerMaskDefine.GUI;
        content.AddComponent(contentType).SendMessage("SetContent", args);
        _mTime = 0f;
    }

    protected override void Update()
    {
        if (!IsAutoHide)
            return;
        _mTime += Time.deltaTime;
        if (_mTime >= Duration)
        {
            Close();
        }
    }
}
