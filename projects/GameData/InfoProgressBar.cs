using UnityEngine;

/// <summary>
/// A progress bar drawn by the fill of MainProgressBarHeader. SetValue runs the fill from an old
/// value to a new one over a time, wrapping through full once when the new value is below the
/// old (a level-up), then fires ReMainingTimer with whether it wrapped.
/// </summary>
public class InfoProgressBar : MonoBehaviour
{
    public delegate void ReMainingTimerEvent(bool Remain);

    public UISprite MainProgressBarHeader;
    public event ReMainingTimerEvent ReMainingTimer;

    private float _mMaxValue = 1f;
    private float _mFrom = 0f;
    private float _mTo = 0f;
    private float _mDuration = 0f;
    private float _mElapsed = 0f;
    private bool _mRunning = false;
    private bool _mWrapped = false;

    public void SetMaxValue(long maxValue)
    {
        _mMaxValue = maxValue;
    }

    public void setProgressBarValue(float value)
    {
        _mRunning = false;
        SetFill(value);
    }

    public void SetValue(long newValue, long oldValue, float time)
    {
        _mWrapped = newValue < oldValue;
        // A wrap runs old..max and then 0..new as one stretch of old..max+new.
        _mFrom = oldValue;
        _mTo = _mWrapped ? _mMaxValue + newValue : newValue;
        _mDuration = time;
        _mElapsed = 0f;
        _mRunning = true;
        SetFill(oldValue);
    }

    void Update()
    {
        if (!_mRunning)
            return;
        _mElapsed += Time.deltaTime;
        float t = _mDuration > 0f ? Mathf.Min(1f, _mElapsed / _mDuration) : 1f;
        float value = _mFrom + (_mTo - _mFrom) * t;
        SetFill(value > _mMaxValue ? value - _mMaxValue : value);
        if (t >= 1f)
        {
            _mRunning = false;
            if (ReMainingTimer != null)
                ReMainingTimer(_mWrapped);
        }
    }

    void SetFill(float value)
    {
        MainProgressBarHeader.fillAmount = _mMaxValue > 0f ? Mathf.Clamp01(value / _mMaxValue) : 0f;
    }
}
