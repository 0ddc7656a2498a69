using System;
using System.Collections.Generic;
using UnityEngine;
using rennotia;

/// <summary>
/// The player's game data: the role (MActorData), the sea area, port and stage being played, the
/// friends, technologies and offers the server sent, and the countdowns that run on them.
/// </summary>
public class GameDataManager : MonoBehaviour
{
    public PlayerData MActorData = new PlayerData();
    public SeaAreaData MCurrentSeaAreaData = new SeaAreaData();
    public CopyData MCurrentCopyData = new CopyData();

    /// <summary>
    /// The port of the current sea area.
    /// </summary>
    public PortData MCurrentPortData
    {
        get { return MCurrentSeaAreaData.MPortData; }
    }

    public Preferential_Package_Res PreferentialData;      //特惠礼包
    public string mInvitedCodeReceived = string.Empty;

    public List<GameData.TechInfo> produceTeches = new List<GameData.TechInfo>();
    public List<GameData.TechInfo> warTeches = new List<GameData.TechInfo>();
    public List<GameData.TechInfo> formationTeches = new List<GameData.TechInfo>();
    public float techStudySpeed;        //研究点/秒

    private List<Friend_Res> _mFriendDataList = new List<Friend_Res>();
    private List<CDTiming> _mCDTimingList = new List<CDTiming>();
    private static Dictionary<Type, object> _mServerDataDic = new Dictionary<Type, object>();

    public void SetFriendDataList(List<Friend_Res> friendList)
    {
        _mFriendDataList = new List<Friend_Res>(friendList);
    }

    /// <summary>
    /// The list itself, so a removal from it holds.
    /// </summary>
    public List<Friend_Res> GetFriendDataList()
    {
        return _mFriendDataList;
    }

    /// <summary>
    /// The countdown is run every frame until it is over.
    /// </summary>
    public void AddCDTiming(CDTiming cdTiming)
    {
        _mCDTimingList.Add(cdTiming);
    }

    /// <summary>
    /// Keeps the last server message of its type, for GetServerData.
    /// </summary>
    public static void SetServerData(object data)
    {
        if (data != null)
        {
            _mServerDataDic[data.GetType()] = data;
        }
    }

    /// <summary>
    /// The last server message of that type, or null when none came.
    /// </summary>
    public static T GetServerData<T>() where T : class
    {
        object data = null;
        _mServerDataDic.TryGetValue(typeof(T), out data);
        return data as T;
    }

    void Update()
    {
        for (int i = _mCDTimingList.Count - 1; i >= 0; i--)
        {
            CDTiming cdTiming = _mCDTimingList[i];
            if (!cdTiming.UpdateCDTiming())
            {
                _mCDTimingList.Remove(cdTiming);
            }
        }
    }
}
