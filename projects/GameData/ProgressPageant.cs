using UnityEngine;

/// <summary>
/// The pageant score bar: the fill of ProgressBar runs to value / max over the given time.
/// </summary>
public class ProgressPageant : MonoBehaviour
{
    public UISprite ProgressBar;

    private float _mMaxValue = 0f;
    private float _mFrom = 0f;
    private float _mTo = 0f;
    private float _mDuration = 0f;
    private float _mElapsed = 0f;

    public void SetMaxValue(int maxValue)
    {
        _mMaxValue = maxValue;
    }

    /// <summary>
    /// A positive maxValue replaces the maximum set by SetMaxValue.
    /// </summary>
    public void SetValue(int value, int maxValue, float time)
    {
        if (maxValue > 0)
            _mMaxValue = maxValue;
        _mFrom = ProgressBar.fillAmount;
        _mTo = _mMaxValue > 0f ? Mathf.Clamp01(value / _mMaxValue) : 0f;
        _mDuration = time;
        _mElapsed = 0f;
    }

    void Update()
    {
        if (_mElapsed >= _mDuration)
        {
            ProgressBar.fillAmount = _mTo;
            return;
        }
        _mElapsed += Time.deltaTime;
        ProgressBar.fillAmount = _mFrom + (_mTo - _mFrom) * Mathf.Min(1f, _mElapsed / _mDuration);
    }
}
