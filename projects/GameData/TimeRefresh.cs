using UnityEngine;

/// <summary>
/// A countdown shown as "hh:mm:ss" on RefreshTimeHour. ReMainingTimer fires once when it reaches
/// zero. Times are given in milliseconds; the count runs on game time.
/// </summary>
public class TimeRefresh : MonoBehaviour
{
    public delegate void ReMainingTimerEvent();

    public UILabel RefreshTimeHour;
    public event ReMainingTimerEvent ReMainingTimer;

    private float _mLeftSeconds = 0f;
    private bool _mCounting = false;

    /// <summary>
    /// Whole seconds left, 0 once the countdown has ended.
    /// </summary>
    public long TotalSeconds
    {
        get { return (long)Mathf.Ceil(_mLeftSeconds); }
    }

    /// <summary>
    /// Counts down to a moment given as milliseconds since 1970 (UTC).
    /// </summary>
    public void setRefreshTime(long refreshTime)
    {
        setRefreshTimeLength(refreshTime - HelpUtil.CurrTimeStamp());
    }

    /// <summary>
    /// Counts down for the given number of milliseconds; zero or less ends at the next frame.
    /// </summary>
    public void setRefreshTimeLength(long refreshTime)
    {
        _mLeftSeconds = Mathf.Max(0f, refreshTime / 1000f);
        _mCounting = true;
        ShowTime();
    }

    void Update()
    {
        if (!_mCounting)
            return;
        _mLeftSeconds = Mathf.Max(0f, _mLeftSeconds - Time.deltaTime);
        ShowTime();
        if (_mLeftSeconds <= 0f)
        {
            _mCounting = false;
            if (ReMainingTimer != null)
                ReMainingTimer();
        }
    }

    void ShowTime()
    {
        if (RefreshTimeHour == null)
            return;
        long seconds = TotalSeconds;
        RefreshTimeHour.text = string.Format("{0:D2}:{1:D2}:{2:D2}", seconds / 3600, seconds / 60 % 60, seconds % 60);
    }
}
