using System.Collections.Generic;

/// <summary>
/// The notices waiting for the main window's hint button, oldest first.
/// </summary>
public class HintMsgManager
{
    private List<HintMsg> _mHintMsgList = new List<HintMsg>();

    public int Count
    {
        get { return _mHintMsgList.Count; }
    }

    public void AddHintMsg(HintMsg msg)
    {
        _mHintMsgList.Add(msg);
    }

    public HintMsg GetHintMsg(int index)
    {
        return _mHintMsgList[index];
    }

    public void RemoveHintMsg(HintMsg msg)
    {
        _mHintMsgList.Remove(msg);
    }
}
