using UnityEngine;

/// <summary>
/// A countdown of seconds shown as "hh:mm:ss" on LeftTimeLabel, run on game time.
/// </summary>
public class TimeRefresh1 : MonoBehaviour
{
    public UILabel LeftTimeLabel;

    private float _mLeftSeconds = 0f;

    public void setLeftTime(float leftSeconds)
    {
        _mLeftSeconds = Mathf.Max(0f, leftSeconds);
        ShowTime();
    }

    void Update()
    {
        if (_mLeftSeconds <= 0f)
            return;
        _mLeftSeconds = Mathf.Max(0f, _mLeftSeconds - Time.deltaTime);
        ShowTime();
    }

    void ShowTime()
    {
        long seconds = (long)Mathf.Ceil(_mLeftSeconds);
        LeftTimeLabel.text = string.Format("{0:D2}:{1:D2}:{2:D2}", seconds / 3600, seconds / 60 % 60, seconds % 60);
    }
}
