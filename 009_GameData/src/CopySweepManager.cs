using UnityEngine;

/// <summary>
/// The running sweep (automatic replay) of a copy: which copy, how many runs are done, and the
/// seconds left, counted down while the timer runs.
/// </summary>
public class CopySweepManager : MonoBehaviour
{
    public CopySweepData _copySweepData = new CopySweepData();

    public int CopyID;
    public int AlreadyNumber;
    public long BeginTime;
    public int TimeLeft;
    public int ConsumeIngot;
    public bool IsSweepNormalFinish;
    public bool IsSweeping;
    public bool ShowSweepUI;

    private bool _mTimerRunning;
    private float _mSecond;

    public void TimerStart()
    {
        IsSweeping = true;
        _mTimerRunning = true;
        _mSecond = 0f;
    }

    // Counts on from the TimeLeft a reply has just set.
    public void TimerRefresh()
    {
        TimerStart();
    }

    public void TimerEnd()
    {
        IsSweeping = false;
        _mTimerRunning = false;
    }

    void Update()
    {
        if (!_mTimerRunning || TimeLeft <= 0)
            return;
        _mSecond += Time.deltaTime;
        if (_mSecond >= 1f)
        {
            _mSecond -= 1f;
            TimeLeft--;
        }
    }
}
