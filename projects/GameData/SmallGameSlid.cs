using UnityEngine;

/// <summary>
/// A slide item of the spa small game: press its Start button, then its End button before
/// LifeTime runs out. Reaching End raises Succeed, pressing End without a started slide raises
/// OperateSlidFail, and running out of time raises TimeFinshedEvent; the item then goes away.
/// SlidStart reports the slide starting and ending.
/// </summary>
public class SmallGameSlid : MonoBehaviour
{
    public delegate void SlidPositionEvent(Vector3 pos);
    public delegate void SlidStartEvent(GameObject obj, bool pressed);
    public delegate void SlidFailEvent();

    // As long as a tap item's 1 s shrink: at most one other item is left when the next one comes (every
    // 0.5 s at the end), so the window's placing loop always finds room.
    public float LifeTime = 1f;

    public event SlidPositionEvent TimeFinshedEvent;
    public event SlidPositionEvent Succeed;
    public event SlidStartEvent SlidStart;
    public event SlidFailEvent OperateSlidFail;

    private float _mElapsed = 0f;
    private bool _mSliding = false;

    void Start()
    {
        UIEventListener.Get(transform.FindChild("Start").FindChild("ButtonClick").gameObject).onClick += OnClickStart;
        UIEventListener.Get(transform.FindChild("End").FindChild("ButtonClick").gameObject).onClick += OnClickEnd;
    }

    void Update()
    {
        _mElapsed += Time.deltaTime;
        if (_mElapsed < LifeTime)
            return;
        SetSliding(false);
        if (TimeFinshedEvent != null)
            TimeFinshedEvent(transform.localPosition);
        Destroy(gameObject);
    }

    void OnClickStart(GameObject obj)
    {
        SetSliding(true);
    }

    void OnClickEnd(GameObject obj)
    {
        if (!_mSliding)
        {
            if (OperateSlidFail != null)
                OperateSlidFail();
            return;
        }
        SetSliding(false);
        if (Succeed != null)
            Succeed(transform.localPosition);
        Destroy(gameObject);
    }

    void SetSliding(bool sliding)
    {
        if (_mSliding == sliding)
            return;
        _mSliding = sliding;
        if (SlidStart != null)
            SlidStart(gameObject, sliding);
    }
}
