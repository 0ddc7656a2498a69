/*
 * Arranges groups of GUIWindow objects on screen by animating their positions.
 * GUIWindowLayoutDouble takes two windows and, when Start is called, spreads them apart
 * horizontally from where they currently are. When one of them is removed, it animates the other
 * back to its LocalOriginalPos. Every move uses the linear curve and the duration and delay given
 * at construction.
 */
using System.Collections.Generic;
using UnityEngine;

public abstract class GUIWindowLayout
{
    /// <summary>
    /// Windows managed by the layout; each subclass decides how many there are and in what order.
    /// </summary>
    protected List<GUIWindow> _mGUIWindowList = new List<GUIWindow>();

    public abstract void Start();
    public abstract bool Remove(GUIWindow w);
}

public class GUIWindowLayoutDouble : GUIWindowLayout
{
    private float _mDuration;
    private float _mDelay;
    private Vector3 _mDestPos;

    public GUIWindowLayoutDouble(GUIWindow w1, GUIWindow w2, float duration, float delay)
    {
        _mDuration = duration;
        _mDelay = delay;

        _mGUIWindowList.Add(w1);
        _mGUIWindowList.Add(w2);
    }

    public override void Start()
    {
        GUIWindow w1 = _mGUIWindowList[0];
        GUIWindow w2 = _mGUIWindowList[1];

        if (null == w1 || null == w2)
            return;

        // Each window moves a quarter of the combined widths plus 10, in opposite directions;
        // widths 300 and 400 give 710 * 0.25 = 177.5 units, to the left for w1 and to the right
        // for w2.
        float halfDistance = w1.GUIWidth + w2.GUIWidth + 10;
        float halfOffset = 0.25f * halfDistance;

        // Both windows end at the nearer of their two z values.
        float z = Mathf.Min(w1.transform.localPosition.z, w2.transform.localPosition.z);

        _mDestPos = w1.transform.localPosition;
        _mDestPos.x = _mDestPos.x - halfOffset;
        _mDestPos.z = z;
        AnimatePosition.Do(w1.gameObject,
            EZAnimation.ANIM_MODE.To,
            _mDestPos, EZAnimation.linear, _mDuration, _mDelay,
            StartDelegate, EndDelegate);

        _mDestPos = w2.transform.localPosition;
        _mDestPos.x = _mDestPos.x + halfOffset;
        _mDestPos.z = z;
        AnimatePosition.Do(w2.gameObject,
            EZAnimation.ANIM_MODE.To,
            _mDestPos, EZAnimation.linear, _mDuration, _mDelay,
            StartDelegate, EndDelegate);
    }

    public override bool Remove(GUIWindow w)
    {
        // Removal works only while both windows are present; afterwards the list holds one window
        // and later calls return false.
        if (_mGUIWindowList.Count != 2)
            return false;

        if (w == _mGUIWindowList[0])
        {
            ResetPosition(_mGUIWindowList[1]);
            _mGUIWindowList.RemoveAt(0);
            return true;
        }
        else if (w == _mGUIWindowList[1])
        {
            ResetPosition(_mGUIWindowList[0]);
            _mGUIWindowList.RemoveAt(1);
            return true;
        }

        return false;
    }

    protected void ResetPosition(GUIWindow w)
    {
        _mDestPos = w.LocalOriginalPos;

        AnimatePosition.Do(w.gameObject,
            EZAnimation.ANIM_MODE.To,
            _mDestPos, EZAnimation.linear, _mDuration, _mDelay,
            StartDelegate, EndDelegate);
    }

    protected void StartDelegate(EZAnimation anim)
    {
    }

    protected void EndDelegate(EZAnimation anim)
    {
    }
}
