/*
 * Packet handlers for one part of NetReceiver: oil and strength grants, the raid sweep, login,
 * rank and ingot gift packages, gifts, and daily tasks. Each method carries a PacketHandler
 * attribute that pairs an opcode with a response type, and it casts pak.m_object to that type.
 * Most handlers act only when errorCode is 10000, then write results into managers reached through
 * Singleton<Globals>.Instance or pass the response to an open window. The raid handlers share
 * MCopySweepManager and its DictSingleCopyData, and ShowSweepUI, set by ReceiveRaidShow, decides
 * whether ReceiveGetRaid takes the server's remaining time. Reward handlers report the error code
 * to _mRewardPublisher whether or not the call succeeded.
 */
using UnityEngine;
using rennotia;
using System.Collections.Generic;

public partial class NetReceiver : Singleton<NetReceiver>
{
    /// <summary>
    /// Shows a centred tip with the granted oil amount, but only when errorCode is 10000. This
    /// handler changes no stored oil value; the amount is only displayed. The reward publisher gets
    /// the error code on success and failure alike, so its listeners also learn about failed
    /// requests.
    /// </summary>
    [PacketHandler(PacketOpcode.C2GS_GRANT_RECEIVE_OIL_REQ, typeof(GS2C_Grant_ReceiveOil_Res))]
    public void ReceiveGrantReceiveOil(Packet pak)
    {
        GS2C_Grant_ReceiveOil_Res mRes = (GS2C_Grant_ReceiveOil_Res)pak.m_object;
        if (mRes.errorCode == 10000)
        {
            int oil = mRes.oil;
            // The word text with that id is used as a composite format string, and oil fills its
            // first placeholder. For example, a text holding {0} and an oil of 50 shows 50 in that
            // spot.
            string text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22200021), oil);
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(text, 1f);
        }
        // This sits outside the success check on purpose, so every response, including a failure,
        // reaches the publisher.
        this._mRewardPublisher.NotifyRewardReceive(mRes.errorCode);
    }
    /// <summary>
    /// Adds the received delta to the stored oil rather than replacing it. For example, Oil 300 and
    /// AddRoleOil 50 give 350. NotifyWorthUpdate runs after the addition so listeners read the new
    /// total. On any other error code nothing changes.
    /// </summary>
    [PacketHandler(PacketOpcode.GS2C_OFTEN_ADD_OIL_RES, typeof(GS2C_Add_Role_Oil_Res))]
    public void ReceiveOftenAddOil(Packet pak)
    {
        GS2C_Add_Role_Oil_Res addOilRes = (GS2C_Add_Role_Oil_Res)pak.m_object;
        if (addOilRes.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MGameDataManager.MActorData.WealthData.Oil += addOilRes.AddRoleOil;
            Singleton<Globals>.Instance.MGameDataManager.MActorData.NotifyWorthUpdate();
        }
    }
    /// <summary>
    /// Works like the oil handler but for BasicData.AiXinValue. The server's addRoleStrength is
    /// added to the current value, and listeners are notified afterwards. With errorCode other than
    /// 10000 the value is left untouched.
    /// </summary>
    [PacketHandler(PacketOpcode.GS2C_ADD_ROLE_STRENGTH_RES, typeof(GS2C_Add_Role_Strength_Res))]
    public void ReceiveRoleAddStrength(Packet pak)
    {
        GS2C_Add_Role_Strength_Res addStrengthRes = (GS2C_Add_Role_Strength_Res)pak.m_object;
        if (addStrengthRes.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.AiXinValue += addStrengthRes.addRoleStrength;
            Singleton<Globals>.Instance.MGameDataManager.MActorData.NotifyWorthUpdate();
        }
    }
    /// <summary>
    /// Stores the copy id, the remaining seconds and the begin time before calling TimerStart, so
    /// the timer starts from the values in this response and not from leftovers of an earlier
    /// sweep.
    /// </summary>
    [PacketHandler(PacketOpcode.C2GS_RAID_START_REQ, typeof(GS2C_Raid_Start_Res))]
    public void ReceiveRaidStart(Packet pak)
    {
        GS2C_Raid_Start_Res mRes = (GS2C_Raid_Start_Res)pak.m_object;
        if (mRes.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MCopySweepManager.CopyID = mRes.copyId;
            Singleton<Globals>.Instance.MCopySweepManager.TimeLeft = mRes.overageSecond;
            Singleton<Globals>.Instance.MCopySweepManager.BeginTime = mRes.beginTime;
            Singleton<Globals>.Instance.MCopySweepManager.TimerStart();
        }
    }
    /// <summary>
    /// Handles the end of a sweep. It first copies the scalar state into MCopySweepManager, then
    /// rebuilds results per copy: each CopyFall becomes a new SingleCopyData keyed by raidNO.
    /// Inside it, battles are keyed by npcNO, and each battle holds a list of dropped items. Copies
    /// absent from the response keep their old entries. TimerEnd runs on both the success and the
    /// failure path.
    /// </summary>
    [PacketHandler(PacketOpcode.C2GS_RAID_STOP_REQ, typeof(GS2C_Raid_Stop_Res))]
    public void ReceiveRaidEnd(Packet pak)
    {
        GS2C_Raid_Stop_Res raidStopRes = (GS2C_Raid_Stop_Res)pak.m_object;
        if (raidStopRes.errorCode == 10000)
        {
            Debug.Log("收到 ReceiveRaidEnd 协议");
            Singleton<Globals>.Instance.MCopySweepManager.AlreadyNumber = raidStopRes.alreadyNumber;
            Singleton<Globals>.Instance.MCopySweepManager.BeginTime = raidStopRes.beginTime;
            Singleton<Globals>.Instance.MCopySweepManager.CopyID = raidStopRes.copyId;
            Singleton<Globals>.Instance.MCopySweepManager.TimeLeft = raidStopRes.overageSecond;
            Singleton<Globals>.Instance.MCopySweepManager.IsSweepNormalFinish = raidStopRes.isFinished;
            // This is a reference to the manager's own dictionary, so the writes below go straight
            // into shared sweep state and no copy is taken.
            SortedDictionary<int, CopySweepData.SingleCopyData> dictSingleCopyData = Singleton<Globals>.Instance.MCopySweepManager._copySweepData.DictSingleCopyData;
            // The explicit enumerator inside a using block is disposed when the loop ends, just as
            // a foreach over the list would be.
            using (List<GS2C_Raid_Stop_Res.CopyFall>.Enumerator enumerator = raidStopRes.copyFalls.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    GS2C_Raid_Stop_Res.CopyFall copyFall = enumerator.Current;
                    CopySweepData.SingleCopyData singleCopyData = new CopySweepData.SingleCopyData();
                    singleCopyData.isFinished = copyFall.isFinished;
                    singleCopyData.copyIndex = copyFall.raidNO;
                    singleCopyData.CopyBaseInfo = new CopySweepData.BaseInfo();
                    singleCopyData.CopyBaseInfo.basicContribution = copyFall.baseInfo.basicContribution;
                    singleCopyData.CopyBaseInfo.basicMoney = copyFall.baseInfo.basicMoney;
                    // The protocol's technology and feat fields are stored under the client names
                    // teachnology and featValue.
                    singleCopyData.CopyBaseInfo.teachnology = copyFall.baseInfo.technology;
                    singleCopyData.CopyBaseInfo.basicExp = copyFall.baseInfo.basicExp;
                    singleCopyData.CopyBaseInfo.featValue = copyFall.baseInfo.feat;
                    using (List<GS2C_Raid_Stop_Res.CopyFall.NPCFall>.Enumerator enumerator2 = copyFall.npcFalls.GetEnumerator())
                    {
                        while (enumerator2.MoveNext())
                        {
                            GS2C_Raid_Stop_Res.CopyFall.NPCFall npcFall = enumerator2.Current;
                            CopySweepData.SingleBattleData singleBattleData = new CopySweepData.SingleBattleData();
                            singleBattleData.battleIndex = npcFall.npcNO;
                            singleBattleData.battleBaseInfo = new CopySweepData.BaseInfo();
                            // Only basicExp is copied into a battle's BaseInfo; the other BaseInfo
                            // fields keep whatever a new BaseInfo holds.
                            singleBattleData.battleBaseInfo.basicExp = npcFall.baseInfo.basicExp;
                            using (List<GS2C_Raid_Stop_Res.CopyFall.ItemInfo>.Enumerator enumerator3 = npcFall.items.GetEnumerator())
                            {
                                while (enumerator3.MoveNext())
                                {
                                    GS2C_Raid_Stop_Res.CopyFall.ItemInfo fallItem = enumerator3.Current;
                                    CopySweepData.ItemInfo itemInfo = new CopySweepData.ItemInfo();
                                    itemInfo.amount = fallItem.amount;
                                    itemInfo.itemId = fallItem.itemId;
                                    itemInfo.packType = fallItem.packType;
                                    itemInfo.serialNumber = fallItem.serialNumber;
                                    itemInfo.isSale = fallItem.isSale;
                                    // When isSale is false, the item is looked up in the item
                                    // manager by packType, cast to ItemSlotType, and serialNumber,
                                    // and the MItemData of that result is used directly. The item
                                    // must therefore be found there. When isSale is true no lookup
                                    // happens; a fresh ItemData is built, its BasicData gets
                                    // LogicID set to itemId, and it is filled from config.
                                    if (!itemInfo.isSale)
                                    {
                                        itemInfo.mItemData = ItemDataManager.Instance.GetItemData((ItemSlotType)itemInfo.packType, itemInfo.serialNumber).MItemData;
                                    }
                                    else
                                    {
                                        itemInfo.mItemData = new ItemData();
                                        itemInfo.mItemData.BasicData = new ItemBasicData();
                                        itemInfo.mItemData.BasicData.LogicID = itemInfo.itemId;
                                        itemInfo.mItemData.BasicData.FillDataFromConfig();
                                    }
                                    singleBattleData.listBattleItemInfo.Add(itemInfo);
                                }
                            }
                            // Indexer assignment means an npcNO that repeats within one copy
                            // replaces the earlier battle instead of throwing.
                            singleCopyData.dictSingleBattleData[singleBattleData.battleIndex] = singleBattleData;
                        }
                    }
                    // Replaces the whole SingleCopyData at this raidNO, so battles recorded for
                    // that copy by an earlier response are dropped.
                    dictSingleCopyData[singleCopyData.copyIndex] = singleCopyData;
                }
            }
            Singleton<Globals>.Instance.MCopySweepManager.TimerEnd();
        }
        else
        {
            // The timer is stopped on failure as well, so a rejected stop request still ends the
            // local countdown.
            Singleton<Globals>.Instance.MCopySweepManager.TimerEnd();
        }
    }
    /// <summary>
    /// Reports the sweep state. The error code is always logged. On success CopyID is set, and then
    /// status chooses the path: 2 merges the results and refreshes or ends the timer, 3 only ends
    /// the timer, and any other status changes nothing more. After any success ShowSweepUI is
    /// cleared; a failure ends the timer.
    /// </summary>
    [PacketHandler(PacketOpcode.C2GS_RAID_GETRAID_REQ, typeof(GS2C_Raid_GetRaid_Res))]
    public void ReceiveGetRaid(Packet pak)
    {
        GS2C_Raid_GetRaid_Res getRaidRes = (GS2C_Raid_GetRaid_Res)pak.m_object;
        Debug.LogError("GS2C_Raid_GetRaid_Res 协议返回， 错误码为 ： " + getRaidRes.errorCode);
        if (getRaidRes.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MCopySweepManager.CopyID = getRaidRes.copyId;
            switch (getRaidRes.status)
            {
                case 2:
                    Singleton<Globals>.Instance.MCopySweepManager.AlreadyNumber = getRaidRes.alreadyNumber;
                    int overageSecond = getRaidRes.overageSecond;
                    // The local TimeLeft is read here only to be logged beside the server's value;
                    // it does not affect the logic.
                    int timeLeft = Singleton<Globals>.Instance.MCopySweepManager.TimeLeft;
                    Debug.LogError("服务器时间： " + overageSecond + ":" + timeLeft);
                    // The server's remaining seconds replace the local countdown only while
                    // ShowSweepUI is true. ShowSweepUI is cleared at the end of every successful
                    // response, so only the first status-2 response after ReceiveRaidShow sets it
                    // overwrites TimeLeft. Later ones leave the local countdown alone.
                    if (Singleton<Globals>.Instance.MCopySweepManager.ShowSweepUI)
                    {
                        Singleton<Globals>.Instance.MCopySweepManager.TimeLeft = getRaidRes.overageSecond;
                    }
                    Singleton<Globals>.Instance.MCopySweepManager.IsSweepNormalFinish = getRaidRes.isFinished;
                    SortedDictionary<int, CopySweepData.SingleCopyData> dictSingleCopyData = Singleton<Globals>.Instance.MCopySweepManager._copySweepData.DictSingleCopyData;
                    using (List<GS2C_Raid_GetRaid_Res.CopyFall>.Enumerator enumerator = getRaidRes.copyFalls.GetEnumerator())
                    {
                        while (enumerator.MoveNext())
                        {
                            GS2C_Raid_GetRaid_Res.CopyFall copyFall = enumerator.Current;
                            CopySweepData.SingleCopyData singleCopyData;
                            // Unlike the stop and accelerate handlers, an existing SingleCopyData
                            // is reused, so its battle dictionary keeps battles from earlier
                            // responses. For example, if copy 3 held battles 1 and 2 and this
                            // response brings battle 3, copy 3 ends with battles 1, 2 and 3.
                            // CopyBaseInfo, however, is replaced by a new object below.
                            if (!dictSingleCopyData.ContainsKey(copyFall.raidNO))
                            {
                                dictSingleCopyData[copyFall.raidNO] = new CopySweepData.SingleCopyData();
                                singleCopyData = dictSingleCopyData[copyFall.raidNO];
                            }
                            else
                            {
                                singleCopyData = dictSingleCopyData[copyFall.raidNO];
                            }
                            singleCopyData.isFinished = copyFall.isFinished;
                            singleCopyData.copyIndex = copyFall.raidNO;
                            Debug.LogError("副本 index : " + copyFall.raidNO);
                            singleCopyData.CopyBaseInfo = new CopySweepData.BaseInfo();
                            singleCopyData.CopyBaseInfo.basicContribution = copyFall.baseInfo.basicContribution;
                            singleCopyData.CopyBaseInfo.basicMoney = copyFall.baseInfo.basicMoney;
                            singleCopyData.CopyBaseInfo.teachnology = copyFall.baseInfo.technology;
                            singleCopyData.CopyBaseInfo.basicExp = copyFall.baseInfo.basicExp;
                            singleCopyData.CopyBaseInfo.featValue = copyFall.baseInfo.feat;
                            // This check only decides whether a log line is written; the loop
                            // below runs regardless.
                            if (copyFall.npcFalls != null && copyFall.npcFalls.Count > 0)
                            {
                                Debug.LogError("本次有战斗数据返回 ");
                            }
                            using (List<GS2C_Raid_GetRaid_Res.CopyFall.NPCFall>.Enumerator enumerator2 = copyFall.npcFalls.GetEnumerator())
                            {
                                while (enumerator2.MoveNext())
                                {
                                    GS2C_Raid_GetRaid_Res.CopyFall.NPCFall npcFall = enumerator2.Current;
                                    CopySweepData.SingleBattleData singleBattleData = new CopySweepData.SingleBattleData();
                                    singleBattleData.battleIndex = npcFall.npcNO;
                                    Debug.LogError("战斗 index : " + npcFall.npcNO);
                                    singleBattleData.battleBaseInfo = new CopySweepData.BaseInfo();
                                    singleBattleData.battleBaseInfo.basicExp = npcFall.baseInfo.basicExp;
                                    using (List<GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo>.Enumerator enumerator3 = npcFall.items.GetEnumerator())
                                    {
                                        while (enumerator3.MoveNext())
                                        {
                                            GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo fallItem = enumerator3.Current;
                                            CopySweepData.ItemInfo itemInfo = new CopySweepData.ItemInfo();
                                            itemInfo.amount = fallItem.amount;
                                            itemInfo.itemId = fallItem.itemId;
                                            itemInfo.packType = fallItem.packType;
                                            itemInfo.serialNumber = fallItem.serialNumber;
                                            itemInfo.isSale = fallItem.isSale;
                                            if (!itemInfo.isSale)
                                            {
                                                itemInfo.mItemData = ItemDataManager.Instance.GetItemData((ItemSlotType)itemInfo.packType, itemInfo.serialNumber).MItemData;
                                            }
                                            else
                                            {
                                                itemInfo.mItemData = new ItemData();
                                                itemInfo.mItemData.BasicData = new ItemBasicData();
                                                itemInfo.mItemData.BasicData.LogicID = itemInfo.itemId;
                                                itemInfo.mItemData.BasicData.FillDataFromConfig();
                                            }
                                            singleBattleData.listBattleItemInfo.Add(itemInfo);
                                        }
                                    }
                                    singleCopyData.dictSingleBattleData[singleBattleData.battleIndex] = singleBattleData;
                                }
                            }
                        }
                    }
                    // The response's isFinished decides the timer's fate: a finished sweep stops
                    // the timer, and an unfinished one refreshes it with the state just stored.
                    if (getRaidRes.isFinished)
                    {
                        Singleton<Globals>.Instance.MCopySweepManager.TimerEnd();
                    }
                    else
                    {
                        Singleton<Globals>.Instance.MCopySweepManager.TimerRefresh();
                    }
                    break;
                case 3:
                    Singleton<Globals>.Instance.MCopySweepManager.TimerEnd();
                    break;
            }
            // This runs for every successful response whatever its status, which makes the
            // TimeLeft overwrite above a one-time step per ReceiveRaidShow.
            if (Singleton<Globals>.Instance.MCopySweepManager.ShowSweepUI)
            {
                Singleton<Globals>.Instance.MCopySweepManager.ShowSweepUI = false;
            }
        }
        else
        {
            Singleton<Globals>.Instance.MCopySweepManager.TimerEnd();
        }
    }
    /// <summary>
    /// Hides the radar scan first, whatever the outcome. On success it fills the same state as the
    /// stop handler and also records ConsumeIngot. Each copy entry is replaced whole at its raidNO.
    /// The TimerEnd after the success check runs on every path, so the countdown stops even when
    /// acceleration fails.
    /// </summary>
    [PacketHandler(PacketOpcode.C2GS_RAID_ACCELERATE_REQ, typeof(GS2C_Raid_Accelerate_Res))]
    public void ReceiveRaidAccelerate(Packet pak)
    {
        GUIRadarScan.Hide();
        GS2C_Raid_Accelerate_Res accelerateRes = (GS2C_Raid_Accelerate_Res)pak.m_object;
        if (accelerateRes.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MCopySweepManager.AlreadyNumber = accelerateRes.alreadyNumber;
            Singleton<Globals>.Instance.MCopySweepManager.BeginTime = accelerateRes.beginTime;
            Singleton<Globals>.Instance.MCopySweepManager.CopyID = accelerateRes.copyId;
            Singleton<Globals>.Instance.MCopySweepManager.TimeLeft = accelerateRes.overageSecond;
            Singleton<Globals>.Instance.MCopySweepManager.IsSweepNormalFinish = accelerateRes.isFinished;
            // Of the handlers here, only this one sets ConsumeIngot.
            Singleton<Globals>.Instance.MCopySweepManager.ConsumeIngot = accelerateRes.consumeIngot;
            SortedDictionary<int, CopySweepData.SingleCopyData> dictSingleCopyData = Singleton<Globals>.Instance.MCopySweepManager._copySweepData.DictSingleCopyData;
            using (List<GS2C_Raid_Accelerate_Res.CopyFall>.Enumerator enumerator = accelerateRes.copyFalls.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    GS2C_Raid_Accelerate_Res.CopyFall copyFall = enumerator.Current;
                    CopySweepData.SingleCopyData singleCopyData = new CopySweepData.SingleCopyData();
                    singleCopyData.isFinished = copyFall.isFinished;
                    singleCopyData.copyIndex = copyFall.raidNO;
                    singleCopyData.CopyBaseInfo = new CopySweepData.BaseInfo();
                    singleCopyData.CopyBaseInfo.basicContribution = copyFall.baseInfo.basicContribution;
                    singleCopyData.CopyBaseInfo.basicMoney = copyFall.baseInfo.basicMoney;
                    singleCopyData.CopyBaseInfo.teachnology = copyFall.baseInfo.technology;
                    singleCopyData.CopyBaseInfo.basicExp = copyFall.baseInfo.basicExp;
                    singleCopyData.CopyBaseInfo.featValue = copyFall.baseInfo.feat;
                    using (List<GS2C_Raid_Accelerate_Res.CopyFall.NPCFall>.Enumerator enumerator2 = copyFall.npcFalls.GetEnumerator())
                    {
                        while (enumerator2.MoveNext())
                        {
                            GS2C_Raid_Accelerate_Res.CopyFall.NPCFall npcFall = enumerator2.Current;
                            CopySweepData.SingleBattleData singleBattleData = new CopySweepData.SingleBattleData();
                            singleBattleData.battleIndex = npcFall.npcNO;
                            singleBattleData.battleBaseInfo = new CopySweepData.BaseInfo();
                            singleBattleData.battleBaseInfo.basicExp = npcFall.baseInfo.basicExp;
                            using (List<GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo>.Enumerator enumerator3 = npcFall.items.GetEnumerator())
                            {
                                while (enumerator3.MoveNext())
                                {
                                    GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo fallItem = enumerator3.Current;
                                    CopySweepData.ItemInfo itemInfo = new CopySweepData.ItemInfo();
                                    itemInfo.amount = fallItem.amount;
                                    itemInfo.itemId = fallItem.itemId;
                                    itemInfo.packType = fallItem.packType;
                                    itemInfo.serialNumber = fallItem.serialNumber;
                                    itemInfo.isSale = fallItem.isSale;
                                    if (!itemInfo.isSale)
                                    {
                                        itemInfo.mItemData = ItemDataManager.Instance.GetItemData((ItemSlotType)itemInfo.packType, itemInfo.serialNumber).MItemData;
                                    }
                                    else
                                    {
                                        itemInfo.mItemData = new ItemData();
                                        itemInfo.mItemData.BasicData = new ItemBasicData();
                                        itemInfo.mItemData.BasicData.LogicID = itemInfo.itemId;
                                        itemInfo.mItemData.BasicData.FillDataFromConfig();
                                    }
                                    singleBattleData.listBattleItemInfo.Add(itemInfo);
                                }
                            }
                            singleCopyData.dictSingleBattleData[singleBattleData.battleIndex] = singleBattleData;
                        }
                    }
                    dictSingleCopyData[singleCopyData.copyIndex] = singleCopyData;
                }
            }
            Singleton<Globals>.Instance.MCopySweepManager.TimerEnd();
        }
        Singleton<Globals>.Instance.MCopySweepManager.TimerEnd();
    }
    /// <summary>
    /// Sets ShowSweepUI and IsSweeping to the same server flag. ShowSweepUI is the flag that lets
    /// the next status-2 ReceiveGetRaid take the server's remaining time before clearing it.
    /// </summary>
    [PacketHandler(PacketOpcode.C2GS_RAID_ISSHOW_REQ, typeof(GS2C_Raid_IsShow_Res))]
    public void ReceiveRaidShow(Packet pak)
    {
        GS2C_Raid_IsShow_Res isShowRes = (GS2C_Raid_IsShow_Res)pak.m_object;
        if (isShowRes.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MCopySweepManager.CopyID = isShowRes.copyId;
            Singleton<Globals>.Instance.MCopySweepManager.ShowSweepUI = isShowRes.isShow;
            Singleton<Globals>.Instance.MCopySweepManager.IsSweeping = isShowRes.isShow;
        }
    }
    [PacketHandler(PacketOpcode.C2GS_EQUIPMENT_REINFORCE_REQ, typeof(Equipment_Reinforce_Res))]
    public void ReceivEquipmentReinforce(Packet pak)
    {
        Equipment_Reinforce_Res reinforceRes = (Equipment_Reinforce_Res)pak.m_object;
        if (reinforceRes.errorCode == 10000)
        {
        }
    }
    [PacketHandler(PacketOpcode.EQUIPMENT_REINFORCE_CD_TIME, typeof(Equipment_Get_Cooling_Res))]
    public void ReceivEquipmentReinforceCDTime(Packet pak)
    {
        Equipment_Get_Cooling_Res coolingRes = (Equipment_Get_Cooling_Res)pak.m_object;
        if (coolingRes.errorCode == 10000)
        {
        }
    }
    [PacketHandler(PacketOpcode.EQUIPMENT_CLEAR_COOLING_REQ, typeof(Equipment_Clear_Cooling_Res))]
    public void ReceivEquipmentClearReinforceCDTime(Packet pak)
    {
        Equipment_Clear_Cooling_Res clearCoolingRes = (Equipment_Clear_Cooling_Res)pak.m_object;
        if (clearCoolingRes.errorCode == 10000)
        {
        }
    }
    /// <summary>
    /// Passes the login-package flag to GUIMain only when that window exists and is visible. The
    /// four flags are stored in mNewPalyerPakeageData either way, so a window opened later can
    /// still read them.
    /// </summary>
    [PacketHandler(PacketOpcode.C2GS_PACKAGE_LOGIN_CHECK_REQ, typeof(GS2C_Package_Login_Check_Res))]
    public void ReceivePackageLoginCheck(Packet pak)
    {
        GS2C_Package_Login_Check_Res loginCheckRes = (GS2C_Package_Login_Check_Res)pak.m_object;
        if (loginCheckRes.errorCode == 10000)
        {
            GUIMain mainWindow = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
            if (mainWindow != null && mainWindow.IsVisible)
            {
                mainWindow.ReceivePackageLogin(loginCheckRes.loginPackageIsRecive);
            }
            Singleton<Globals>.Instance.MGUIDataManager.mNewPalyerPakeageData.loginPackageIsReceive = loginCheckRes.loginPackageIsRecive;
            Singleton<Globals>.Instance.MGUIDataManager.mNewPalyerPakeageData.loginPackageReceiveDay = loginCheckRes.loginPackageReciveDay;
            Singleton<Globals>.Instance.MGUIDataManager.mNewPalyerPakeageData.rankPackageCanReceive = loginCheckRes.rankPackageCanRecive;
            Singleton<Globals>.Instance.MGUIDataManager.mNewPalyerPakeageData.rankPackageIsReceive = loginCheckRes.rankPackageIsRecive;
        }
    }
    /// <summary>
    /// On success, stores the ingot package state, opens an OK dialog of type DIAMOND_REWARD, and
    /// plays the sell sound. NotifyDiamonRewardReceive, a different notification from
    /// NotifyRewardReceive, gets the error code on every path.
    /// </summary>
    [PacketHandler(PacketOpcode.C2GS_RECEIVE_INGOT_PACKAGE_REQ, typeof(GS2C_Receive_Ingot_Package_Res))]
    public void ReceiveIngotPackage(Packet pak)
    {
        GS2C_Receive_Ingot_Package_Res ingotPackageRes = (GS2C_Receive_Ingot_Package_Res)pak.m_object;
        if (ingotPackageRes.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MGUIDataManager.mNewPalyerPakeageData.diamonReward.isCanReceive = ingotPackageRes.ingotPackageIsRecieve;
            Singleton<Globals>.Instance.MGUIDataManager.mNewPalyerPakeageData.diamonReward.canReceiveCount = ingotPackageRes.ingotPackageNum;
            Singleton<Globals>.Instance.MGUIDataManager.mNewPalyerPakeageData.diamonReward.canReceiveRemainTime = ingotPackageRes.ingotPackageRemainTime;
            // The delegate configures the dialog after it is created: centred text first, then the
            // dialog type with no extra arguments.
            Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(delegate (GUIDialog gui)
            {
                gui.SetTextAnchor(ETextAnchor.MiddleCenter, false);
                gui.SetDialogType(EDialogType.DIAMOND_REWARD, new object[0]);
            }, EDialogStyle.DialogOk, null);
            Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Sell");
        }
        this._mRewardPublisher.NotifyDiamonRewardReceive(ingotPackageRes.errorCode);
    }
    /// <summary>
    /// On success hides the radar scan and hands the whole response to GUIGift through the
    /// CreateWindow callback. The lambda captures res, so the window receives this response even if
    /// the callback runs later. On failure the radar scan stays visible.
    /// </summary>
    [PacketHandler(PacketOpcode.C2GS_LOGIN_PACKAGE_LIST_REQ, typeof(GS2C_Login_Package_List_Res))]
    public void ReceiveLoginPackageList(Packet pak)
    {
        GS2C_Login_Package_List_Res res = (GS2C_Login_Package_List_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            GUIRadarScan.Hide();
            Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIGift>(delegate (GUIGift gui)
            {
                if (gui != null)
                {
                    gui.ReceiveReceiveLogin(res);
                }
            });
        }
    }
    /// <summary>
    /// Same pattern as the list handler, but the response goes to GUIGift.LotteryDown.
    /// </summary>
    [PacketHandler(PacketOpcode.C2GS_RECEIVE_LOGIN_PACKAGE_REQ, typeof(GS2C_Receive_Login_Package_Res))]
    public void ReceiveReceiveLoginPackage(Packet pak)
    {
        GS2C_Receive_Login_Package_Res res = (GS2C_Receive_Login_Package_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            GUIRadarScan.Hide();
            Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIGift>(delegate (GUIGift gui)
            {
                if (gui != null)
                {
                    gui.LotteryDown(res);
                }
            });
        }
    }
    /// <summary>
    /// When the server says a rank package can be received, adds one RankReward built from two
    /// empty strings to canReceiveRewardPackages. Nothing de-duplicates it, so each such
    /// notification adds another entry. NotifyRewardCheck gets the error code on every path.
    /// </summary>
    [PacketHandler(PacketOpcode.GS2C_RANK_PACKAGE_SEND_RES, typeof(GS2C_Rank_Package_Send_Res))]
    public void ReceiveRankPackageSend(Packet pak)
    {
        GS2C_Rank_Package_Send_Res rankPackageSendRes = (GS2C_Rank_Package_Send_Res)pak.m_object;
        if (rankPackageSendRes.errorCode == 10000)
        {
            NewPlayerPackageData mNewPalyerPakeageData = Singleton<Globals>.Instance.MGUIDataManager.mNewPalyerPakeageData;
            if (rankPackageSendRes.rankPackageCanReceive)
            {
                mNewPalyerPakeageData.canReceiveRewardPackages.Add(new RankReward(string.Empty, string.Empty));
            }
        }
        this._mRewardPublisher.NotifyRewardCheck(rankPackageSendRes.errorCode);
    }
    /// <summary>
    /// Changes no local state; it only passes the error code to the reward publisher.
    /// </summary>
    [PacketHandler(PacketOpcode.C2GS_RECEIVE_RANK_PACKAGE_REQ, typeof(GS2C_Receive_Rank_Package_Res))]
    public void ReceiveReceiveRankPackage(Packet pak)
    {
        GS2C_Receive_Rank_Package_Res rankPackageRes = (GS2C_Receive_Rank_Package_Res)pak.m_object;
        this._mRewardPublisher.NotifyRewardReceive(rankPackageRes.errorCode);
    }
    /// <summary>
    /// The packet's content is not read; receiving this response only hides the radar scan.
    /// </summary>
    [PacketHandler(PacketOpcode.GIFT_IS_HAS_REQ, typeof(Gift_Is_Has_Res))]
    public void ReceiveHasGift(Packet pak)
    {
        GUIRadarScan.Hide();
    }
    /// <summary>
    /// The server's giftExplain text is shown as the tip exactly as received. The publisher gets
    /// the error code even when the gift fails.
    /// </summary>
    [PacketHandler(PacketOpcode.GIFT_RECEIVE_REQ, typeof(Gift_Receive_Res))]
    public void ReceiveReceiveGift(Packet pak)
    {
        Gift_Receive_Res giftReceiveRes = (Gift_Receive_Res)pak.m_object;
        if (giftReceiveRes.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(giftReceiveRes.giftExplain, 1f);
        }
        this._mRewardPublisher.NotifyRewardReceive(giftReceiveRes.errorCode);
    }
    [PacketHandler(PacketOpcode.GIFT_HAVE_NEW_RES, typeof(Gift_Have_New_Res))]
    public void ReceiveNewGift(Packet pak)
    {
    }
    [PacketHandler(PacketOpcode.C2GS_TASKDAILY_ACCELERATE_REQ, typeof(GS2C_TaskDaily_Accelerate_Res))]
    public void ReceiveTaskDailyAccelerate(Packet pak)
    {
    }
    /// <summary>
    /// Forwards a successful completion to GUIMission when that window exists. Otherwise the
    /// response is dropped and nothing is stored.
    /// </summary>
    [PacketHandler(PacketOpcode.GS2C_TASKDAILY_COMPLETE_RES, typeof(GS2C_TaskDaily_Complete_Res))]
    public void ReceiveTaskDailyCompleter(Packet pak)
    {
        GS2C_TaskDaily_Complete_Res complete_Res = (GS2C_TaskDaily_Complete_Res)pak.m_object;
        if (10000 == complete_Res.errorCode)
        {
            GUIMission missionWindow = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMission>();
            if (null != missionWindow)
            {
                missionWindow.ReceiveTaskDailyComplete(complete_Res);
            }
        }
    }
    /// <summary>
    /// Updates per-task progress in mPercentageDic from the list. Nothing is cleared first, so
    /// tasks missing from this list keep their earlier beginPercent and percent.
    /// </summary>
    [PacketHandler(PacketOpcode.C2GS_TASKDAILY_GETLIST_REQ, typeof(GS2C_TaskDaily_GetList_Res))]
    public void ReceiveTaskDailyGetList(Packet pak)
    {
        GS2C_TaskDaily_GetList_Res getList = (GS2C_TaskDaily_GetList_Res)pak.m_object;
        if (10000 == getList.errorCode)
        {
            // Indexer assignment keeps one entry per taskId; a task id already in mPercentageDic,
            // from an earlier list or repeated in this one, is replaced by the newer data.
            for (int i = 0; i < getList.tasks.Count; i++)
            {
                TaskDailyData.FanData fandata;
                fandata = new TaskDailyData.FanData();
                fandata.beginPercent = getList.tasks[i].beginPercent;
                fandata.percent = getList.tasks[i].percent;
                fandata.taskid = getList.tasks[i].taskId;
                Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.mPercentageDic[fandata.taskid] = fandata;
            }
        }
    }
    /// <summary>
    /// The whole success path depends on GUIMission being open: without the window even the storage
    /// counters are left unchanged. With refreshType 1, five counters are copied into the existing
    /// storage object, and maxNumber is not touched. The window then receives the response whatever
    /// the refreshType.
    /// </summary>
    [PacketHandler(PacketOpcode.C2GS_TASKDAILY_GETRANDOM_REQ, typeof(GS2C_TaskDaily_GetRandom_Res))]
    public void ReceiveTaskDailyGetRandom(Packet pak)
    {
        GS2C_TaskDaily_GetRandom_Res taskGetRandom = (GS2C_TaskDaily_GetRandom_Res)pak.m_object;
        if (10000 == taskGetRandom.errorCode)
        {
            GUIMission missionWindow = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMission>();
            if (null != missionWindow)
            {
                if (taskGetRandom.refreshType == 1)
                {
                    Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.storage.acceptNumber = taskGetRandom.acceptNumber;
                    Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.storage.refreshOneCount = taskGetRandom.refreshOneCount;
                    Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.storage.refreshOneCost = taskGetRandom.refreshOneCost;
                    Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.storage.getMoreCount = taskGetRandom.getMoreCount;
                    Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.storage.getMoreCost = taskGetRandom.getMoreCost;
                }
                missionWindow.ReceiveTaskDailyGetRandom(taskGetRandom);
            }
        }
    }
    /// <summary>
    /// Rebuilds the running tasks of one category. Tasks go into a SortedDictionary keyed by taskId
    /// with Add, which throws ArgumentException if the response repeats a taskId. A new storage
    /// object replaces the old one on every success, even when taskCategory is neither 1 nor 2; in
    /// that case no task dictionary changes.
    /// </summary>
    [PacketHandler(PacketOpcode.C2GS_TASKDAILY_GETRUNNING_REQ, typeof(GS2C_TaskDaily_GetRunning_Res))]
    public void ReceiveTaskDailyGetRunning(Packet pak)
    {
        GS2C_TaskDaily_GetRunning_Res runningRes = (GS2C_TaskDaily_GetRunning_Res)pak.m_object;
        if (10000 == runningRes.errorCode)
        {
            long nowTime = runningRes.nowTime;
            // SortedDictionary keeps the tasks in ascending taskId order for whoever enumerates
            // the stored dictionary.
            SortedDictionary<int, TaskDaily_Mes> sendTask = new SortedDictionary<int, TaskDaily_Mes>();
            foreach (TaskDaily_Mes task in runningRes.tasks)
            {
                sendTask.Add(task.taskId, task);
            }
            // The storage type belongs to GUIMission, yet it is kept in the task manager so it
            // outlives the window.
            GUIMission.StorageData storage = new GUIMission.StorageData();
            storage.maxNumber = runningRes.maxNumber;
            storage.acceptNumber = runningRes.acceptNumber;
            storage.refreshOneCount = runningRes.refreshOneCount;
            storage.refreshOneCost = runningRes.refreshOneCost;
            storage.getMoreCount = runningRes.getMoreCount;
            storage.getMoreCost = runningRes.getMoreCost;
            Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.storage = storage;
            GUIMission missionWindow = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMission>();
            if (runningRes.taskCategory == 1)
            {
                // Clear empties the old dictionary object itself, so any other code still holding
                // that reference sees it empty. The field then points to the new dictionary.
                Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.TaskMainDic.Clear();
                Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.TaskMainDic = sendTask;
                if (null != missionWindow)
                {
                    missionWindow.DisplayMainMission();
                }
            }
            else if (runningRes.taskCategory == 2)
            {
                Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.TaskDailyDic.Clear();
                Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.TaskDailyDic = sendTask;
                if (null != missionWindow)
                {
                    // The server's nowTime is passed to the window before the daily list is
                    // displayed, so the display uses the server clock.
                    missionWindow.setRefreshTime(nowTime);
                    missionWindow.DisplayDailyMission();
                }
            }
        }
    }
    /// <summary>
    /// When the quit task is the current daily task, resets the current id to -1, the random
    /// percent to 0 and the state to NO. It then removes entries with that Task_ID from
    /// _mUnfinishList and refreshes the tracking view after all list changes.
    /// </summary>
    [PacketHandler(PacketOpcode.C2GS_TASKDAILY_QUIT_REQ, typeof(GS2C_TaskDaily_Quit_Res))]
    public void ReceiveTaskDailyQuit(Packet pak)
    {
        GS2C_TaskDaily_Quit_Res quitRes = (GS2C_TaskDaily_Quit_Res)pak.m_object;
        if (quitRes.errorCode == 10000)
        {
            if (Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.mCurDailyTaskId == quitRes.taskId)
            {
                Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.mCurDailyTaskId = -1;
                Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.mRandomPercent = 0;
                Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.mCurDailyState = TaskDailyData.DAILYTASKSTATE.NO;
            }
            for (int i = 0; i < Singleton<Globals>.Instance.MTaskManager._mUnfinishList.Count; i++)
            {
                if (Singleton<Globals>.Instance.MTaskManager._mUnfinishList[i].Task_ID == quitRes.taskId)
                {
                    Singleton<Globals>.Instance.MTaskManager._mUnfinishList.Remove(Singleton<Globals>.Instance.MTaskManager._mUnfinishList[i]);
                }
            }
            Singleton<Globals>.Instance.MTaskManager.UpdateTaskTrackView();
        }
    }
    [PacketHandler(PacketOpcode.C2GS_TaskDaily_Flush_CanComplete_Req, typeof(GS2C_TaskDaily_Flush_CanComplete_Res))]
    public void ReceiveTaskDailyFlushCanComplete(Packet pak)
    {
        GS2C_TaskDaily_Flush_CanComplete_Res flushRes = (GS2C_TaskDaily_Flush_CanComplete_Res)pak.m_object;
        if (flushRes.errorCode == 10000)
        {
        }
    }
}
