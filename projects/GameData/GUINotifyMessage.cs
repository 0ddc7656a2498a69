/*
 * Shows the first queued push message and offers two ways to clear it. The enter button removes
 * just that message, while the ignore button removes every queued message of the same type. Either
 * way, once the queue is empty the main window's notify button is hidden.
 */
using UnityEngine;

public class GUINotifyMessage : GUIWindow
{
    public UIImageButton gEnterBtn;
    public UIImageButton gIgnoreBtn;
    public UILabel gInputLableNamed;

    /// <summary>
    /// Type of the message shown by InitializeGUI; stays 0 if the queue was empty at that point.
    /// </summary>
    int mMsgType = 0;
    #region functional function

    protected override void Awake()
    {
        if (null == Singleton<Globals>.Instance.MGUIManager)
            return;

        base.Awake();
    }

    // Use this for initialization
    protected virtual void Start()
    {
        base.Start();
    }
    protected override void OnDestroy()
    {
        base.OnDestroy();
    }

    #endregion

    #region  user function
    public override void InitializeGUI()
    {
        GUILevel = 1;

        UIEventListener.Get(gEnterBtn.gameObject).onClick += OnClickEnterBtn;
        UIEventListener.Get(gIgnoreBtn.gameObject).onClick += OnClickIngoreBtn;

        if (Singleton<Globals>.Instance.MPushDataManager.gNotifyMsgList.Count > 0)
        {
            PushMessage pushMsg = Singleton<Globals>.Instance.MPushDataManager.gNotifyMsgList[0];
            gInputLableNamed.text = pushMsg.message;
            mMsgType = pushMsg.msgType;
        }
        
    }

    public void OnClickEnterBtn(GameObject clickObj)
    {
        Close();
        // Removes index 0, relying on the displayed message still being at the head of the queue.
        Singleton<Globals>.Instance.MPushDataManager.gNotifyMsgList.RemoveAt(0);
        if (Singleton<Globals>.Instance.MPushDataManager.gNotifyMsgList.Count == 0)
        {
            //消除按钮
            GUIMain gMain = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
            if (gMain != null)
                gMain.HideNotityButton();
        }
    }

    public void OnClickIngoreBtn(GameObject obj)
    {
        Close();
        // Stepping i back after RemoveAt keeps the next element from being skipped. With types [2,
        // 5, 2] and mMsgType 2, index 0 is removed, 5 is kept, and the last 2 is removed, leaving
        // [5].
        for (int i = 0; i < Singleton<Globals>.Instance.MPushDataManager.gNotifyMsgList.Count; i++ )
        {
            PushMessage pushMsg = Singleton<Globals>.Instance.MPushDataManager.gNotifyMsgList[i];
            if (mMsgType == pushMsg.msgType)
            {
                Singleton<Globals>.Instance.MPushDataManager.gNotifyMsgList.RemoveAt(i);
                i--;
            }
        }

        
        if (Singleton<Globals>.Instance.MPushDataManager.gNotifyMsgList.Count == 0)
        {
            //消除按钮
            GUIMain gMain = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
            if (gMain != null)
                gMain.HideNotityButton();
        }
    }

    #endregion

}
