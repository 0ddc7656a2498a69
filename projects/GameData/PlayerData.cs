/*
 * Holds the player's client-side state and keeps it in step with server replies.
 * UpdateFromServerData copies each optional section of a Player_Role into the basic, wealth,
 * degree, rank, VIP and role-girl objects, then raises change events. Warships, generals and
 * formations live in dictionaries. When a warship is added or updated, SyncGeneralHoldShipId keeps
 * each general's HoldWarshipID and HoldWarshipLogicID pointing at the ship that names it. The
 * Order methods rebuild the general, warship and formation dictionaries in sorted order through
 * reused scratch lists. Every Notify method forwards to one PlayerDataPublisher, which hands a
 * named event to its base Notify.
 */
using UnityEngine;
using rennotia;
using System.Collections.Generic;
using GameData;

public class PlayerData
{
    public string CYChannelID = string.Empty;//渠道ID
    public string SessionKey = string.Empty;
    public string ServerVersion = string.Empty;//服务端版本，一般是渠道ID的前面部分，比如1710
    public string TokenID = string.Empty;//Facebook的TokenID
    public string CYChanneLOID = string.Empty;
    /// <summary>
    /// Overwritten from roleId on every UpdateFromServerData call, together with PortID and
    /// BuildID.
    /// </summary>
    public long PlayerID;
    public string PresentServerName = string.Empty;
    /// <summary>
    /// UpdateFromServerData sets this to Android on every call, whatever the reply holds.
    /// </summary>
    public UserDeviceMode DeviceMode;
    public int PortID;
    public int BuildID;
    public bool DisplayParticle;//画出停泊特效
    
    public PlayerRoomData GRoomData = new PlayerRoomData();//玩家的房间数据
    public PlayerBasicData BasicData = new PlayerBasicData();
    /// <summary>
    /// Null until the first reply carrying a wealth section creates it; GetMoneyFormattedText needs
    /// it set.
    /// </summary>
    public PlayerWealthData WealthData;
    /// <summary>
    /// Null until the first reply carrying a rank section creates it.
    /// </summary>
    public PlayerRankData RankData;
    /// <summary>
    /// Created here; UpdateFromServerData also recreates it if a caller has set this public field
    /// to null.
    /// </summary>
    public PlayerVipData VipData = new PlayerVipData();
    /// <summary>
    /// PlayerSubjectDataList is rebuilt from each role-girl section in the order Literature, Math,
    /// Language, Technology, Sports, Art, so after an update index 0 is Literature and index 5 is
    /// Art.
    /// </summary>
    public PlayerSubjectData SubjectData = new PlayerSubjectData();
	public PlayerJobData JobData = new PlayerJobData();
    public PlayerRoleGirl RoleGirl = new PlayerRoleGirl();

    public int PlayerMaxGeneralCount;

    //服务端数据不全，暂时存贮本地
    public GeneralData AdmiralGeneralData;

    //舰队信息数据
    public Dictionary<int, FormationData> MHoldFormationDataList = new Dictionary<int, FormationData>();
    /// <summary>
    /// -1 means none. UpdateFormationData sets it to the type id of a formation flagged as used,
    /// and GetActorFakeWarshipData reads it.
    /// </summary>
    public int currSelectFormationID = -1;//当前选择的几组舰队

    //玩家舰队数据
    private Dictionary<long, GeneralData> HoldGeneralDataList = new Dictionary<long, GeneralData>();
    /// <summary>
    /// Keyed by GirlData.WarShipID. RemoveWarshipData(GirlData) removes by that field, so the key
    /// given to AddWarshipData must equal it.
    /// </summary>
    private Dictionary<long, GirlData> HoldWarshipDataList = new Dictionary<long, GirlData>();
    private Dictionary<int, BuffData> HoldBuffDataList = new Dictionary<int, BuffData>();
    public int formationTonModify = 0;//修理舰船增加的吨位值，和服务端吨位作加

    public int RankingBattleNum;
    public long RankingRewardReciveTime;
    public int RewardArenaFeat;
    public int RewardArenaMoney;
    public int RoleRanking;
    public long RankingBattleCD;
    public int TodayBuyBattleNum;
    public bool isCanReceiveDailyMoneyReward;
    public bool isCanReceiveDailyOilReward;

    public Dictionary<int, ArenaGeneralData> MHoldArenaGeneralDataList = new Dictionary<int, ArenaGeneralData>();
    public Dictionary<int, ArenaGeneralData> MHoldArenaRankingTopList = new Dictionary<int, ArenaGeneralData>();
    public Dictionary<int, ArenaBattleLogData> MHoldArenaBattleLogList = new Dictionary<int, ArenaBattleLogData>();
    public Dictionary<int, ArenaPushData> MHoldArenaPushDataList = new Dictionary<int, ArenaPushData>();//竞技推荐目标，正常只有4位玩家（端午节活动可多出2位）

    //假装的“出工”战船数据，用来取其中最大值，让玩家看不到虚拟船只的大小
    public GirlData GetActorFakeWarshipData()
    {
        // Scans the slots of the currently selected formation and returns the ship with the
        // largest Tonnage; a missing formation or one with no known ships gives null.
        int formationID = currSelectFormationID;
        int maxTon = -1;
        GirlData inmostModel = null;
        if (MHoldFormationDataList.ContainsKey(formationID))
        {
            FormationData formationData = MHoldFormationDataList[formationID];
            foreach (int warshipID in formationData._dictFormationLocationShip.Values)
            {
                // -1 marks an empty slot; ship ids that are not in HoldWarshipDataList are skipped
                // by the null check below.
                if (warshipID == -1)
                    continue;
                GirlData warshipData = GetGirlData(warshipID);
                if (warshipData == null)
                    continue;
                if (inmostModel == null)
                {
                    inmostModel = warshipData;
                }
                else
                {
                    // Strict less-than keeps the first ship on a tie: tonnages 3000, 5000, 5000
                    // return the first 5000-ton ship.
                    if (inmostModel.BasicData.Tonnage < warshipData.BasicData.Tonnage)
                    {
                        inmostModel = warshipData;
                    }
                }
            }
        }
        return inmostModel;
    }

    /// <summary>
    /// Applies one Player_Role reply. Every section except the ids and modifyTon is optional and
    /// left untouched when null, and NotifyWorthUpdate fires at the end whether or not anything
    /// changed.
    /// </summary>
    public void UpdateFromServerData(Player_Role source)
    {
        PlayerID = source.roleId;
        PortID = source.portId;
        BuildID = source.buildingId;


        // The role-girl section must be applied before the base section below, because the avatar
        // override there reads RoleGirl.Family.
        if(source.playerRoleGirl!=null)
        {
            RoleGirl.FacultyID = source.playerRoleGirl.Faculty_ID;   
            RoleGirl.TermID = source.playerRoleGirl.Term_ID;   
            RoleGirl.SchoolName = source.playerRoleGirl.School_Name;
            // Cleared first so the six subject values are appended fresh in a fixed order rather
            // than piling up across replies.
            SubjectData.PlayerSubjectDataList.Clear();

            SubjectData.Literature = source.playerRoleGirl.Study_Literature;
            SubjectData.PlayerSubjectDataList.Add(source.playerRoleGirl.Study_Literature);

            SubjectData.Math = source.playerRoleGirl.Study_Math;
            SubjectData.PlayerSubjectDataList.Add(source.playerRoleGirl.Study_Math);

            SubjectData.Language = source.playerRoleGirl.Study_Language;
            SubjectData.PlayerSubjectDataList.Add(source.playerRoleGirl.Study_Language);

            SubjectData.Technology = source.playerRoleGirl.Study_Technology;
            SubjectData.PlayerSubjectDataList.Add(source.playerRoleGirl.Study_Technology);

            SubjectData.Sports = source.playerRoleGirl.Study_Sports;
            SubjectData.PlayerSubjectDataList.Add(source.playerRoleGirl.Study_Sports);

            SubjectData.Art = source.playerRoleGirl.Study_Art;
            SubjectData.PlayerSubjectDataList.Add(source.playerRoleGirl.Study_Art);
            
            RoleGirl.GirlCharm = source.playerRoleGirl.Girl_Charm;
            RoleGirl.GirlConnection = source.playerRoleGirl.Girl_Connection;
            RoleGirl.GirlMinFortune = source.playerRoleGirl.Girl_Min_Fortune;
            RoleGirl.GirlNowFortune = source.playerRoleGirl.Girl_Now_Fortune;
            RoleGirl.GirlDating = source.playerRoleGirl.Girl_Dating;
            RoleGirl.GirlConsequence = source.playerRoleGirl.Girl_Consequence;

            RoleGirl.Family = source.playerRoleGirl.Family;                 //  身份级别
        }

        formationTonModify = source.modifyTon;
        DeviceMode = UserDeviceMode.Android;
        if (source.playerRoleBase != null)
        {
            BasicData.Name = source.playerRoleBase.roleName;
            BasicData.AvatarName = source.playerRoleBase.admiralAvatar;
            // A nonzero Family replaces the server avatar with that identity's icon from
            // IdentityConfig; if the identity is not found, the server avatar stays.
            if (RoleGirl.Family != 0)
            {
                IdentityConfig IdConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<IdentityConfig>();
                IdentityConfig.IdentityElement IdElement = null;
                int nCount = IdConfig.GetMapCount();
                if (IdConfig.GetItemElement(RoleGirl.Family, out IdElement))
                {
                    BasicData.AvatarName = IdElement.StrIcon;
                }
            }
            BasicData.Gender = (PlayerGender)source.playerRoleBase.admiralGender;
            BasicData.CampID = (CampType)source.playerRoleBase.campId;
			BasicData.CountryID = source.playerRoleBase.countryId;
            NotifyInfoUpdate();
        }
        if (source.playerRoleWealth != null)
        {
            if (WealthData == null)
            {
                WealthData = new PlayerWealthData();
            }
            // Each Pre* field takes the old value before it is overwritten, so listeners can
            // compare old and new: Money 500 followed by a reply of 800 leaves PreMoney 500. On
            // the first wealth reply the Pre* fields take the freshly created object's initial
            // values.
            WealthData.PreMoney = WealthData.Money;
            WealthData.Money = source.playerRoleWealth.roleMoney;
            WealthData.IncEnergy = source.playerRoleWealth.incEnergy;
            WealthData.IncLovepoint = source.playerRoleWealth.incLovepoint;
            WealthData.GoldIngot = source.playerRoleWealth.roleIngot;
            WealthData.PreOil = WealthData.Oil;
            WealthData.Oil = source.playerRoleWealth.roleEnergy;
            WealthData.MaxOil = source.playerRoleWealth.roleMostEnergy;
            WealthData.StrengthValue = source.playerRoleWealth.lovePoint;
            WealthData.AlterationValue = source.playerRoleWealth.changeValue;
            WealthData.HonourValue = source.playerRoleWealth.honour;
            WealthData.RankScore = source.playerRoleWealth.rankScore;        //  爱心值仿照 勋章设计
            WealthData.PreTechnologyValue = WealthData.TechnologyValue;
            WealthData.TechnologyValue = source.playerRoleWealth.roleTechnology;
            WealthData.TechnologyLevel = source.playerRoleWealth.roleTechnology;            //  data of tech  && level for fortune.
            BasicData.AiXinValue = source.playerRoleWealth.lovePoint;                       //  AiXin value used in room.
            BasicData.MaxAiXinValue = source.playerRoleWealth.roleMostLovePoint;

            // With a wealth section present, NotifyWorthUpdate fires twice per reply: here and at
            // the end of the method.
            NotifyWorthUpdate();
        }
        if (source.playerRoleDegree != null)
        {
            BasicData.Level = source.playerRoleDegree.generalDegree;
            // A CurrentExp of -1 counts as no previous value, so PreCurrentExp takes the new exp
            // and no gain shows. Otherwise it keeps the old exp: 120 then a reply of 150 leaves
            // PreCurrentExp 120 and CurrentExp 150.
            if (BasicData.CurrentExp == -1)
            {
                BasicData.PreCurrentExp = source.playerRoleDegree.generalExp;
            }
            else
            {
                BasicData.PreCurrentExp = BasicData.CurrentExp;
            }
            BasicData.CurrentExp = source.playerRoleDegree.generalExp;
            BasicData.NextLevelExp = source.playerRoleDegree.nextLevelExp;
            // NotifyLevelUpdate can fire twice per reply, once here and once more for the rank
            // section.
            NotifyLevelUpdate();
        }
        if (source.playerRoleRank != null)
        {
            if (RankData == null)
            {
                RankData = new PlayerRankData();
            }
            RankData.RankLevel = source.playerRoleRank.roleRank;
            // Runs after RankLevel is set and before the feat and skill fields are copied, so the
            // server's feat and skill values are the ones left.
            RankData.LoadRankData();
            RankData.CurrentRankFeat = source.playerRoleRank.roleFeat;
            RankData.MaxRankFeat = source.playerRoleRank.nextLevelFeat;
            RankData.SkillIDs = source.playerRoleRank.skills;
            RankData.NextSkillIDs = source.playerRoleRank.nextSkills;
            NotifyLevelUpdate();     // level skill ctrl by rankdata.
        }

        if (source.playerRoleVip != null)
        {
            if (VipData == null)
            {
                VipData = new PlayerVipData();
            }
            VipData.Level = source.playerRoleVip.vipDegree;
            VipData.RechargeVal = source.playerRoleVip.rechargeIngot;
            VipData.NextLevelRechargeVal = source.playerRoleVip.nextLevelRequireIngot;
            NotifyVipUpdate();
        }

        NotifyWorthUpdate();
    }

    //取得目前级别最高的船舶级别
    public int GetHighestLevelGeneral()
    {
        // Walks HoldWarshipDataList, not the general list, and returns the highest
        // PropertyData.Level; 0 when there are no ships.
        int hLv = 0;
        foreach (var g in HoldWarshipDataList.Values)
        {
            if (g.PropertyData.Level > hLv)
                hLv = g.PropertyData.Level;
        }
        return hLv;
    }

    /// <summary>
    /// 获取某推荐玩家数据
    /// </summary>
    /// <param name="index">标号，从0开始</param>
    /// <returns></returns>
    public ArenaPushData GetArenaPushData(int index)
    {
        ArenaPushData aData = null;
        // TryGetValue leaves aData null when no entry has this index, so a missing index gives
        // null rather than an exception.
        MHoldArenaPushDataList.TryGetValue(index, out aData);
        return aData;
    }


    public ArenaGeneralData GetArenaGeneralData(int generalID)
    {
        ArenaGeneralData data = null;
        // Null when generalID has no entry.
        MHoldArenaGeneralDataList.TryGetValue(generalID, out data);
        return data;
    }

    /// <summary>
    /// Sorts ships by RarityLevel descending, then Level descending. Rarity 5 goes before rarity 3,
    /// and at equal rarity level 40 goes before level 20; isAscOrder is fixed false, so each
    /// difference is negated.
    /// </summary>
    int CompareOrder(GirlData a, GirlData b)
    {
        bool isAscOrder = false;
        int rst = 0;
        rst = a.BasicData.RarityLevel - b.BasicData.RarityLevel ;
        if (a.BasicData.RarityLevel == b.BasicData.RarityLevel)
        {
            rst = a.PropertyData.Level - b.PropertyData.Level;
            // Equal rarity and equal level return 0, and List.Sort does not keep the earlier order
            // of such ties.
            return isAscOrder ? rst : -rst;
        }
        rst = a.BasicData.RarityLevel - b.BasicData.RarityLevel;
        return isAscOrder ? rst : -rst;
    }
    /// <summary>
    /// Reused scratch list; it is emptied after each sort so it holds nothing between calls.
    /// </summary>
    List<GirlData> shipCompTmpList = new List<GirlData>();
    private void OrderWarshipDatas()
    {
        foreach (var pair in HoldWarshipDataList)
        {
            shipCompTmpList.Add(pair.Value);
        }
        shipCompTmpList.Sort(CompareOrder);
        // The sort only shows in the dictionary through this rebuild: it is cleared, then entries
        // are re-added one by one in sorted order.
        HoldWarshipDataList.Clear();
        for (int i = 0; i < shipCompTmpList.Count; ++i)
        {
            HoldWarshipDataList.Add(shipCompTmpList[i].WarShipID, shipCompTmpList[i]);
        }
        shipCompTmpList.Clear();

        NotifyGirlListUpdate();
    }
    public Dictionary<long, GirlData> GetWarshipDataList()
    {
        // Returns the live dictionary, so a caller adding or removing through it bypasses
        // SyncGeneralHoldShipId.
        return HoldWarshipDataList;
    }
    public void ClearWarshipDatas()
    {
        // Before the ships go, each general that a ship names through WarshipGeneralID is unlinked
        // (HoldWarshipID -1, HoldWarshipLogicID -1), so those generals stop pointing at removed
        // ships.
        foreach (GirlData data in HoldWarshipDataList.Values)
        {
            if(data.WarshipGeneralID != -1L)
            {
                GeneralData generalData = GetGeneralData(data.WarshipGeneralID);
                if(generalData != null)
                {
                    generalData.HoldWarshipID = -1L;
                    generalData.HoldWarshipLogicID = -1;
                }
            }
        }
        HoldWarshipDataList.Clear();
    }
    public void AddWarshipData(long warshipID, GirlData warshipData)
    {
        // Dictionary.Add throws ArgumentException if warshipID is already present;
        // UpdateWarshipData replaces instead.
        HoldWarshipDataList.Add(warshipID, warshipData);
        // Linking runs after insertion, so the general named by the ship ends up pointing at it.
        SyncGeneralHoldShipId(warshipData);
    }
    public void RemoveWarshipData(long warshipId)
    {
        GirlData warshipData = null;
        // An id with no entry is a no-op.
        if (HoldWarshipDataList.TryGetValue(warshipId,out warshipData))
        {
            RemoveWarshipData(warshipData);
        }
    }
    public void RemoveWarshipData( GirlData warshipData)
    {
        // Removes by WarShipID, then unlinks the general that the ship names; warshipData must not
        // be null.
        HoldWarshipDataList.Remove(warshipData.WarShipID);
        if (warshipData.WarshipGeneralID != -1L)
        {
            GeneralData generalData = GetGeneralData(warshipData.WarshipGeneralID);
            if (generalData != null)
            {
                generalData.HoldWarshipID = -1L;
                generalData.HoldWarshipLogicID = -1;
            }
        }
    }
    public GirlData GetGirlData(long warshipID)
    {
        GirlData data = null;
        HoldWarshipDataList.TryGetValue(warshipID, out data);
        return data;
    }
    public GirlData GetGirlDataByLogicID(int LogicID)
    {
        // Linear scan; the first ship in dictionary order with a matching LogicID wins, and no
        // match gives null.
        foreach (var data in HoldWarshipDataList.Values)
        {
            if (data.BasicData.LogicID == LogicID)
                return data;
        }
        return null;
    }
    public void UpdateWarshipData(GirlData warshipData)
    {
        if (warshipData == null)
        {
            Debug.Log("[PlayerData]: the input GirlData is null, please check...");
            return;
        }
        // The indexer inserts or replaces, so unlike AddWarshipData an existing id does not throw.
        HoldWarshipDataList[warshipData.WarShipID] = warshipData;
        SyncGeneralHoldShipId(warshipData);
    }
    private void SyncGeneralHoldShipId(GirlData warshipData)
    {
        // First unlink every general that currently holds this ship, so a ship that moved to
        // another general leaves no stale link behind.
        foreach(var pair in HoldGeneralDataList)
        {
            if(pair.Value.HoldWarshipID == warshipData.WarShipID)
            {
                pair.Value.HoldWarshipID = -1L;
                pair.Value.HoldWarshipLogicID = -1;
            }
        }
        // Then link the general the ship names. If ship 7 moves from general 3 to general 5,
        // general 3 drops to -1 and general 5 gets 7 plus the ship's LogicID. With
        // WarshipGeneralID -1 the ship ends up linked to no general.
        if(warshipData.WarshipGeneralID != -1L)
        {
            GeneralData generalData = GetGeneralData(warshipData.WarshipGeneralID);
            if(generalData != null)
            {
                generalData.HoldWarshipID = warshipData.WarShipID;
                generalData.HoldWarshipLogicID = warshipData.BasicData.LogicID;
            }
        }
    }
    public void UpdateWarshipDataEquip(int warshipID, ItemSlotData slotData)
    {
        if (slotData == null)
        {
            Debug.Log("[PlayerData]: the input ItemSlotData is null, please check...");
            return;
        }
        // The int id widens to long for the lookup; an unknown ship is ignored.
        GirlData data = GetGirlData(warshipID);
        if (data != null)
        {
            data.UpdateWarshipEquipList(slotData);
        }
    }
    public void UpdateWarshipDataLife(long warshipID, int life)
    {
        // An unknown warshipID leaves everything unchanged; only Life is written.
        GirlData data = GetGirlData(warshipID);
        if (data != null)
        {
            data.PropertyData.Life = life;
        }
    }
    public void RemoveReinforcementData()
    {
        // NPC ship ids are gathered first and removed in a second pass, because removing from a
        // Dictionary while foreach walks it throws InvalidOperationException.
        reinforcementRemoveList.Clear();
        foreach(GirlData data in HoldWarshipDataList.Values)
        {
            if(data.BasicData.IsNpc)
            {
                reinforcementRemoveList.Add(data.WarShipID);
            }
        }
        foreach(int id in reinforcementRemoveList)
        {
            // Only the dictionary entries are removed here; no general is unlinked, unlike
            // RemoveWarshipData.
            HoldWarshipDataList.Remove(id);
        }
    }
    /// <summary>
    /// Reused scratch list, cleared at the start of each call.
    /// </summary>
    List<long> reinforcementRemoveList = new List<long>();

    #region 舰长相关
    /// <summary>
    /// Orders generals with the admiral first, then by profession: surface ship, then submarine,
    /// then carrier. Within one profession it orders by QualityStar descending, then GeneralID
    /// descending. Any other pair of differing professions falls through to the final -1, which
    /// places a before b.
    /// </summary>
    private int CompareOrder(GeneralData a, GeneralData b)
    {
        bool isAscOrder = false;
        // An admiral a returns -1 even when b is an admiral too.
        if (a.BasicData.IsAdmiral)
        {
            return isAscOrder ? 1 : -1;
        }
        if (b.BasicData.IsAdmiral)
        {
            return isAscOrder ? -1 : 1;
        }
        if (a.BasicData.Profession != b.BasicData.Profession)
        {
            if (a.BasicData.Profession == EGeneralProfession.SURFACE_SHIP_GENERAL)
            {
                return isAscOrder ? 1 : -1;
            }
            else if (b.BasicData.Profession == EGeneralProfession.SURFACE_SHIP_GENERAL)
            {
                return isAscOrder ? -1 : 1;
            }
            else if (a.BasicData.Profession == EGeneralProfession.SUBMARINE_GENERAL)
            {
                return isAscOrder ? 1 : -1;
            }
            else if (b.BasicData.Profession == EGeneralProfession.SUBMARINE_GENERAL)
            {
                return isAscOrder ? -1 : 1;
            }
            else if (a.BasicData.Profession == EGeneralProfession.CARRIER_GENERAL)
            {
                return isAscOrder ? 1 : -1;
            }
            else if (b.BasicData.Profession == EGeneralProfession.CARRIER_GENERAL)
            {
                return isAscOrder ? -1 : 1;
            }
        }
        else if (a.BasicData.Profession == b.BasicData.Profession)
        {
            // Same profession with stars 5 and 4 gives qualityRet 1, negated to -1, so the 5-star
            // general comes first.
            int qualityRet = a.BasicData.QualityStar - b.BasicData.QualityStar;
            if (a.BasicData.QualityStar == b.BasicData.QualityStar)
            {
                // The GeneralID difference is cast to int; at equal stars the higher id comes
                // first.
                int rst = (int)(a.GeneralID - b.GeneralID);

                return isAscOrder ? rst : -rst;
            }
            return isAscOrder ? qualityRet : -qualityRet;
        }
        return isAscOrder ? 1 : -1;
    }
    public int GetItemNumById(int _logicID,List<ItemSlotData> _loadList = null, bool includeGeneralInfo = true, bool includeWarshipInfo = true)
    {
        // Sums each included holder's count of items with _logicID, passing _loadList unchanged to
        // every call; with both flags false the result is 0.
        int no = 0;
        if (includeGeneralInfo)
        {
            foreach (GeneralData data in HoldGeneralDataList.Values)
            {
                no += data.GetItemNumByLogicID(_logicID, _loadList);
            }
        }
        if (includeWarshipInfo)
        {
            foreach (GirlData data in HoldWarshipDataList.Values)
            {
                no += data.GetItemNumByLogicID(_logicID, _loadList);
            }
        }
        return no;
    }
    /// <summary>
    /// Reused scratch list for the general sort, emptied after each use.
    /// </summary>
    List<GeneralData> glCompTmpList = new List<GeneralData>();
    /// <summary>
    /// Same clear-and-re-add rebuild as OrderWarshipDatas, using the general comparer and raising
    /// no event.
    /// </summary>
    private void OrderGeneralDatas()
    {
        foreach (var pair in HoldGeneralDataList)
        {
            glCompTmpList.Add(pair.Value);
        }
        glCompTmpList.Sort(CompareOrder);
        HoldGeneralDataList.Clear();
        for (int i = 0; i < glCompTmpList.Count; ++i)
        {
            HoldGeneralDataList.Add(glCompTmpList[i].GeneralID, glCompTmpList[i]);
        }
        glCompTmpList.Clear();
    }
    public void ClearGeneralDatas()
    {
        // Clears only the general list; ships keep their WarshipGeneralID values.
        HoldGeneralDataList.Clear();
    }
    public Dictionary<long, GeneralData> GetGeneralDataList()
    {
        // Returns the live dictionary, not a copy.
        return HoldGeneralDataList;
    }

    public void AddGeneralData(int generalID, GeneralData data)
    {
        // The int id widens to long. A duplicate id throws, and the list is re-sorted after every
        // add.
        HoldGeneralDataList.Add(generalID, data);
        OrderGeneralDatas();
    }

    public void RemoveGeneralData(int generalID)
    {
        // Removes only the entry. A ship that still names this general then gets null from
        // GetGeneralData, which the link code skips.
        HoldGeneralDataList.Remove(generalID);
    }

    public GeneralData GetGeneralData(long generalID)
    {
        GeneralData data = null;
        HoldGeneralDataList.TryGetValue(generalID, out data);
        return data;
    }

    public GeneralData GetGeneralDataByLogicId(int logicId)
    {
        GeneralData data = null;
        // Linear scan over keys; the first match in dictionary order wins, and none gives null.
        foreach (int key in HoldGeneralDataList.Keys)
        {
            if (HoldGeneralDataList[key].BasicData.LogicID == logicId)
            {
                data = HoldGeneralDataList[key];
                break;
            }
        }
        return data;
    }

    public void UpdateGeneralData(GeneralData data)
    {
        // Inserts or replaces by GeneralID and re-sorts; data must not be null.
        HoldGeneralDataList[data.GeneralID] = data;
        OrderGeneralDatas();
    }

    public void UpdateGeneralExp(long generalID, int exp)
    {
        GeneralData data = GetGeneralData(generalID);
        if (data == null)
        {
            return;
        }
        // exp is a delta added to CurrentExp, not a new total; level is not recomputed here.
        data.BasicData.CurrentExp += exp;
    }
    #endregion

    #region 编队信息
    /// <summary>
    /// Reused scratch list for the formation sort, emptied after each use.
    /// </summary>
    List<FormationData> tmpFormationList = new List<FormationData>();
    /// <summary>
    /// Rebuilds MHoldFormationDataList with the used formation first, then by ascending
    /// formationTpyeID: ids 3, 1, 2 with 2 in use become 2, 1, 3.
    /// </summary>
    private void OrderFormationList()
    {
        foreach (var pair in MHoldFormationDataList)
        {
            tmpFormationList.Add(pair.Value);
        }
        tmpFormationList.Sort(CompareOrder);
        MHoldFormationDataList.Clear();
        for (int i = 0; i < tmpFormationList.Count; ++i)
        {
            MHoldFormationDataList.Add(tmpFormationList[i].formationTpyeID, tmpFormationList[i]);
        }
        tmpFormationList.Clear();
    }
    int CompareOrder(FormationData a, FormationData b)
    {
        bool isAscOrder = false;
        if (a.isUsed)
        {
            return isAscOrder ? 1 : -1;
        }
        if (b.isUsed)
        {
            return isAscOrder ? -1 : 1;
        }
        // Unlike the other comparers this difference is not negated, so ids run ascending.
        int rst = a.formationTpyeID - b.formationTpyeID;
        return rst;
    }
    public void ResetFormationUsingFlag()
    {
        // Only clears the flags; currSelectFormationID keeps its value.
        foreach (var pair in MHoldFormationDataList)
        {
            pair.Value.isUsed = false;
        }
    }
    //增加maxShipNum参数，防止升级角色引起船位数没更新
    public void UpdateFormationData(Role_Formation singleFormation, int maxShipNum)
    {
        if (singleFormation == null)
        {
            return;
        }
        FormationData formationData = null;
        // An existing formation is updated in place, so references to that object held elsewhere
        // see the new values. An unknown type id gets a new object from ConvertFormationDataFrom.
        if (MHoldFormationDataList.TryGetValue(singleFormation.formationTypeId, out formationData))
        {
            formationData.formationTpyeID = singleFormation.formationTypeId;
            formationData.currFormationDegree = singleFormation.formationDegree;
            formationData.aiTacticsId = singleFormation.aiTacticsId;
            formationData.roleFormationId = singleFormation.roleFormationId;
            formationData.shipLimit = singleFormation.shipLimit;
            formationData.isUsed = singleFormation.roleUsedFormaition;
            // The slot-to-ship map is cleared and refilled from the reply; a repeated location id
            // keeps the last ship.
            formationData._dictFormationLocationShip.Clear();
            foreach (Role_Formation_Location fLocal in singleFormation.formationLocationList)
            {
                formationData._dictFormationLocationShip[fLocal.roleFormationLocationId] = fLocal.roleWarShipId;
            }
            // FillDataFromConfig runs after the type id and slots are set, and the point loop
            // below reads formationLocationList only after it.
            formationData.FillDataFromConfig();
            //角色身上的buff数据
            foreach (Role_Formation_Point pLocation in singleFormation.formationPointLocationList)
            {
                // Each point marks at most one location, the first with a matching id; points with
                // no matching location are ignored.
                for (int i = 0; i < formationData.formationLocationList.Count; ++i)
                {
                    if (formationData.formationLocationList[i]._formationLocationID == pLocation.roleFormationPointId)
                    {
                        formationData.formationLocationList[i].isArrayEye = true;
                        if (formationData.formationLocationList[i].buffData == null)
                        {
                            formationData.formationLocationList[i].buffData = new BuffData();
                        }
                        formationData.formationLocationList[i].buffData.ID = pLocation.bufferId;
                        formationData.formationLocationList[i].buffData.FillDataFromConfig();
                        // Set after FillDataFromConfig, so the server's bufferValue is the value
                        // left in Influence1.
                        formationData.formationLocationList[i].buffData.Influence1.Value = pLocation.bufferValue;
                        break;
                    }
                }
            }
        }
        else
        {
            formationData = ConvertFormationDataFrom(singleFormation);
        }
        // maxShipNum overrides the reply's shipLimit for both new and existing formations.
        formationData.shipLimit = maxShipNum;
        // A formation flagged as used becomes the current selection; one not in use leaves
        // currSelectFormationID as it was.
        if (formationData.isUsed)
        {
            currSelectFormationID = formationData.formationTpyeID;
        }
        // Storing by formationTpyeID replaces any previous object before the re-sort; this
        // overload raises no event.
        MHoldFormationDataList[formationData.formationTpyeID] = formationData;
        OrderFormationList();
    }

    public void UpdateFormationData(Role_Formation singleFormation)
    {
        // Keeps the reply's own shipLimit and, unlike the two-argument form, raises
        // NotifyFormationUpdate. singleFormation is read before the inner null check, so it must
        // not be null.
        UpdateFormationData(singleFormation, singleFormation.shipLimit);

        NotifyFormationUpdate();
    }

    /// <summary>
    /// Builds a fresh FormationData with the same steps as the in-place update path; a null input
    /// gives null.
    /// </summary>
    public static FormationData ConvertFormationDataFrom(Role_Formation singleFormation)
    {
        if (singleFormation == null)
            return null;

        FormationData formationData = new FormationData();

        formationData.formationTpyeID = singleFormation.formationTypeId;
        formationData.currFormationDegree = singleFormation.formationDegree;
        formationData.aiTacticsId = singleFormation.aiTacticsId;
        formationData.roleFormationId = singleFormation.roleFormationId;
        formationData.shipLimit = singleFormation.shipLimit;
        formationData.isUsed = singleFormation.roleUsedFormaition;
        formationData._dictFormationLocationShip.Clear();
        foreach (Role_Formation_Location fLocal in singleFormation.formationLocationList)
        {
            formationData._dictFormationLocationShip[fLocal.roleFormationLocationId] = fLocal.roleWarShipId;
        }
        formationData.FillDataFromConfig();
        //角色身上的buff数据
        foreach (Role_Formation_Point pLocation in singleFormation.formationPointLocationList)
        {
            for (int i = 0; i < formationData.formationLocationList.Count; ++i)
            {
                if (formationData.formationLocationList[i]._formationLocationID == pLocation.roleFormationPointId)
                {
                    formationData.formationLocationList[i].isArrayEye = true;
                    if (formationData.formationLocationList[i].buffData == null)
                    {
                        formationData.formationLocationList[i].buffData = new BuffData();
                    }
                    formationData.formationLocationList[i].buffData.ID = pLocation.bufferId;
                    formationData.formationLocationList[i].buffData.FillDataFromConfig();
                    formationData.formationLocationList[i].buffData.Influence1.Value = pLocation.bufferValue;
                    break;
                }
            }
        }
        return formationData;
    }
    #endregion

    #region 观察者相关
    /// <summary>
    /// One publisher per PlayerData. Each Notify method below passes this object as the event data,
    /// except NotifyJobIndustryLevelup, which passes its three ints.
    /// </summary>
    PlayerDataPublisher _mPublisher = new PlayerDataPublisher();
    public void NotifyInfoUpdate()
    {
        _mPublisher.NotifyInfoUpdate(this);
    }
    public void NotifyLevelUpdate()
    {
        _mPublisher.NotifyLevelUpdate(this);
    }
    public void NotifyWorthUpdate()
    {
        _mPublisher.NotifyWorthUpdate(this);
    }
	public void NotifyJobIndustryLevelup(int oldLevel, int newLevel, int jobTypeID)
	{
		_mPublisher.NotifyJobIndustryLevelup(oldLevel, newLevel, jobTypeID);
	}

    public void NotifySubjectUpdate()
    {
        _mPublisher.NotifySubjectUpdate(this);
    }
    public void NotifyPropertyUpdate()
    {
        _mPublisher.NotifyPropertyUpdate(this);
    }
    public void NotifyVipUpdate()
    {
        _mPublisher.NotifyVipUpdate(this);
    }
    public void NotifyGeneralUpdate()
    {
        _mPublisher.NotifyGeneralUpdate(this);
    }
    public void NotifyFormationUpdate()
    {
        _mPublisher.NotifyFormationUpdate(this);
    }
    public void NotifyWarshipUpdate()
    {
        _mPublisher.NotifyWarshipUpdate(this);
    }
    public void NotifyGirlListUpdate()
    {
        _mPublisher.NotifyGirlListUpdate(this);
    }
    #endregion

    #region 货币相关
    /// <summary>
    /// 获取货币格式化文本
    /// </summary>
    /// <returns></returns>
    public string GetMoneyFormattedText()
    {
        // WealthData stays null until a reply with a wealth section arrives, so this can only be
        // called after that.
        return HelpUtil.GetMoneyFormattedText(WealthData.Money);
    }
    #endregion

}

/// <summary>
/// Maps each notification to a string event name and hands it, with its payload, to the base Notify
/// under the publisher name PlayerData.
/// </summary>
public class PlayerDataPublisher : EventManager.Publisher
{
    public static string NAME = "PlayerData";
    public override string Name { get { return NAME; } }

    public static string EVENT_INFO_UPDATE = "InfoUpdate";
    public void NotifyInfoUpdate(PlayerData data)
    {
        Notify(EVENT_INFO_UPDATE, data);
    }

    public static string EVENT_LEVEL_UPDATE = "LevelUpdate";
    public void NotifyLevelUpdate(PlayerData data)
    {
        Notify(EVENT_LEVEL_UPDATE, data);
    }

    public static string EVENT_WORTH_UPDATE = "WorthUpdate";
    public void NotifyWorthUpdate(PlayerData data)
    {
        Notify(EVENT_WORTH_UPDATE, data);
    }
	public static string EVENT_INDUSTRY_LEVELUP = "JobIndustryLevelUP";
	public void NotifyJobIndustryLevelup(int jobLevel, int newLevel, int jobTypeID)
	{
		// Passes the old level, new level and job type id as separate arguments rather than a
		// PlayerData.
		Notify(EVENT_INDUSTRY_LEVELUP,jobLevel, newLevel, jobTypeID);
	}

    public static string EVENT_SUBJECT_UPDATE = "SubjectUpdate";
    public void NotifySubjectUpdate(PlayerData data)
    {
        Notify(EVENT_SUBJECT_UPDATE, data);
    }
    public static string EVENT_PROPERTY_UPDATE = "PropertyUpdate";
    public void NotifyPropertyUpdate(PlayerData data)
    {
        Notify(EVENT_PROPERTY_UPDATE, data);
    }
    public static string EVENT_VIP_UPDATE = "VipUpdate";
    public void NotifyVipUpdate(PlayerData data)
    {
        Notify(EVENT_VIP_UPDATE, data);
    }
    public static string EVENT_GENERAL_UPDATE = "GeneralUpdate";
    public void NotifyGeneralUpdate(PlayerData data)
    {
        Notify(EVENT_GENERAL_UPDATE, data);
    }
    public static string EVENT_FORMATION_UPDATE = "FormationUpdate";
    public void NotifyFormationUpdate(PlayerData data)
    {
        Notify(EVENT_FORMATION_UPDATE, data);
    }
    public static string EVENT_WARSHIP_UPDATE = "WarshipUpdate";
    public void NotifyWarshipUpdate(PlayerData data)
    {
        Notify(EVENT_WARSHIP_UPDATE, data);
    }
    public static string EVENT_GIRLLIST_UPDATE = "GirlListUpdate";
    public void NotifyGirlListUpdate(PlayerData data)
    {
        Notify(EVENT_GIRLLIST_UPDATE, data);
    }
}
