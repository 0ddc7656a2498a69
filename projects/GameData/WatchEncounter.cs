using UnityEngine;

/// <summary>
/// A number counter with its subject icon. The change methods count the shown number to the new
/// value over ChangeTime seconds and then raise FinishedEnterEvents with the counter's object.
/// </summary>
public class WatchEncounter : MonoBehaviour
{
    public delegate void FinishedEnterEvent(GameObject obj);

    public UILabel ValueLabel;
    public UISprite IconSprite;
    public float ChangeTime = 0.5f;

    public event FinishedEnterEvent FinishedEnterEvents;

    private int _mValue = 0;
    private int _mFromValue = 0;
    private float _mElapsed = 0f;
    private bool _mChanging = false;

    /// <summary>
    /// The icon is "Icon" + colorName + "2", the study windows' subject sprites.
    /// </summary>
    public void setColorName(string colorName)
    {
        IconSprite.spriteName = "Icon" + colorName + "2";
    }

    public void setInitValue(int value)
    {
        _mChanging = false;
        _mValue = value;
        ValueLabel.text = value.ToString();
    }

    public void SetNum(int value)
    {
        setInitValue(value);
    }

    /// <summary>
    /// The value the counter holds or is counting to.
    /// </summary>
    public int getWatchValue()
    {
        return _mValue;
    }

    public void increaseValue(int value)
    {
        ChangeTo(_mValue + value);
    }

    public void decreaseValue(int value)
    {
        ChangeTo(_mValue - value);
    }

    /// <summary>
    /// Adds percent of the value: 0.25 turns 40 into 50.
    /// </summary>
    public void increaseByFloatTimes(float percent)
    {
        ChangeTo(_mValue + (int)(_mValue * percent));
    }

    void ChangeTo(int value)
    {
        _mFromValue = _mValue;
        _mValue = value;
        _mElapsed = 0f;
        _mChanging = true;
    }

    void Update()
    {
        if (!_mChanging)
            return;
        _mElapsed += Time.deltaTime;
        float t = ChangeTime > 0f ? Mathf.Min(1f, _mElapsed / ChangeTime) : 1f;
        ValueLabel.text = ((int)(_mFromValue + (_mValue - _mFromValue) * t)).ToString();
        if (t >= 1f)
        {
            _mChanging = false;
            if (FinishedEnterEvents != null)
                FinishedEnterEvents(gameObject);
        }
    }
}
