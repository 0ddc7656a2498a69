using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The pushes the player has not read yet, per kind, and the system messages waiting to be shown
/// (gNotifyMsgList). Reading a push (RemoveItemData) tells the server; a push whose time is up goes.
/// </summary>
public class PushDataManager : MonoBehaviour
{
    // The marker prefabs the windows copy onto new entries.
    public UISprite NewTips;
    public UISprite pushTips;

    /// <summary>
    /// The marker of the entry just read; RefreshPushUI removes it.
    /// </summary>
    [System.NonSerialized]
    public Transform mCurrentReadPushTransform;
    public List<PushMessage> gNotifyMsgList = new List<PushMessage>();

    private Dictionary<Push_Tpye, List<PushData>> _mPushDataDic = new Dictionary<Push_Tpye, List<PushData>>();
    private PushDataPublisher _mPublisher = new PushDataPublisher();

    /// <summary>
    /// The kind's own list.
    /// </summary>
    public List<PushData> GetItemDataList(Push_Tpye pushType)
    {
        List<PushData> list = null;
        if (!_mPushDataDic.TryGetValue(pushType, out list))
        {
            list = new List<PushData>();
            _mPushDataDic[pushType] = list;
        }
        return list;
    }

    /// <summary>
    /// The push marking that item, or null.
    /// </summary>
    public PushData GetItemData(Push_Tpye pushType, long itemID)
    {
        return GetItemDataList(pushType).Find(delegate(PushData data) { return data.pushItemID == itemID; });
    }

    /// <summary>
    /// An item carries one push of a kind: a new one replaces the old.
    /// </summary>
    public void AddItemData(Push_Tpye pushType, PushData pushData)
    {
        List<PushData> list = GetItemDataList(pushType);
        list.RemoveAll(delegate(PushData data) { return data.pushItemID == pushData.pushItemID; });
        list.Add(pushData);
    }

    /// <summary>
    /// Marks the item's push read: it goes here and the server is told. An item with no push
    /// does nothing, so the server's answer ends it.
    /// </summary>
    public void RemoveItemData(Push_Tpye pushType, long itemID)
    {
        if (GetItemDataList(pushType).RemoveAll(delegate(PushData data) { return data.pushItemID == itemID; }) > 0)
        {
            NetSender.Instance.RequestReadPush((int)pushType, itemID);
        }
    }

    public void RemoveItemData(Push_Tpye pushType, PushData pushData)
    {
        RemoveItemData(pushType, pushData.pushItemID);
    }

    /// <summary>
    /// Takes away the marker of the entry just read and tells the named window to redraw its
    /// markers.
    /// </summary>
    public void RefreshPushUI(string windowName)
    {
        if (mCurrentReadPushTransform != null)
        {
            Destroy(mCurrentReadPushTransform.gameObject);
            mCurrentReadPushTransform = null;
        }
        _mPublisher.NotifyRefreshPushUI(windowName);
    }

    void Update()
    {
        float now = Time.time;
        foreach (List<PushData> list in _mPushDataDic.Values)
        {
            list.RemoveAll(delegate(PushData data) { return data.pushTime > 0 && data.pushTime <= now; });
        }
    }
}

public class PushDataPublisher : EventManager.Publisher
{
    public static string NAME = "PushData";
    public override string Name { get { return NAME; } }

    /// <summary>
    /// Carries the name of the window whose markers are to be redrawn.
    /// </summary>
    public static string EVENT_REFRESH_PUSH_UI = "RefreshPushUI";
    public void NotifyRefreshPushUI(string windowName)
    {
        Notify(EVENT_REFRESH_PUSH_UI, windowName);
    }
}
