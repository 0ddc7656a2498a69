using UnityEngine;

/// <summary>
/// A named countdown run on game time. Whoever holds it (GameDataManager.AddCDTiming) calls
/// UpdateCDTiming every frame; each call reports the milliseconds left, and the last one calls the
/// finish delegate.
/// </summary>
public class CDTiming
{
    public delegate void CDTimingDelegate(long remainTime);

    public string Name;

    private float _mEndTime = 0f;
    private CDTimingDelegate _mOnTiming;
    private CDTimingDelegate _mOnFinished;
    private bool _mRunning = false;

    public CDTiming(string name)
    {
        Name = name;
    }

    public void BeginCDTiming(long timeLength, CDTimingDelegate onTiming, CDTimingDelegate onFinished)
    {
        _mEndTime = Time.time + timeLength / 1000f;
        _mOnTiming = onTiming;
        _mOnFinished = onFinished;
        _mRunning = true;
    }

    /// <summary>
    /// False once the countdown is over (the finish delegate has then run).
    /// </summary>
    public bool UpdateCDTiming()
    {
        if (!_mRunning)
            return false;
        long remainTime = (long)Mathf.Max(0f, (_mEndTime - Time.time) * 1000f);
        if (_mOnTiming != null)
            _mOnTiming(remainTime);
        if (remainTime > 0)
            return true;
        _mRunning = false;
        if (_mOnFinished != null)
            _mOnFinished(remainTime);
        return false;
    }
}
