using UnityEngine;

/// <summary>
/// The running stage sweep (raid): which stage, how many runs are done, the seconds left (counted
/// down here while the timer runs) and the results so far.
/// </summary>
public class CopySweepManager : MonoBehaviour
{
    public int CopyID;
    public long BeginTime;
    public int TimeLeft;            //剩余秒数
    public int AlreadyNumber;       //已扫荡次数
    public int ConsumeIngot;
    public bool IsSweepNormalFinish;
    public bool IsSweeping;
    public bool ShowSweepUI;
    public CopySweepData _copySweepData = new CopySweepData();

    private bool _mIsTiming;
    private float _mSecondTime;

    public void TimerStart()
    {
        IsSweeping = true;
        _mIsTiming = true;
        _mSecondTime = 0f;
    }

    /// <summary>
    /// Counts on from the TimeLeft just set by the server.
    /// </summary>
    public void TimerRefresh()
    {
        _mIsTiming = TimeLeft > 0;
        _mSecondTime = 0f;
    }

    public void TimerEnd()
    {
        IsSweeping = false;
        _mIsTiming = false;
    }

    void Update()
    {
        if (!_mIsTiming)
        {
            return;
        }
        _mSecondTime += Time.deltaTime;
        while (_mSecondTime >= 1f && TimeLeft > 0)
        {
            _mSecondTime -= 1f;
            TimeLeft--;
        }
        if (TimeLeft <= 0)
        {
            _mIsTiming = false;
        }
    }
}
