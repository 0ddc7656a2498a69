/*
 * Keeps the pageant state shared by the pageant windows in public fields: vote counts, rank lists,
 * the DyRank dictionary keyed by role ID, billboard bids, match records and award results. Other
 * code writes and reads these fields directly; GUIPageantShowGirl, for example, reads DyRank
 * through mCurRankIndex and stores its vote target here. The methods split a millisecond count
 * into days, hours, minutes, seconds and milliseconds, and look up template data for girls in the
 * player's own list.
 */
using UnityEngine;
using System.Collections.Generic;

public class PageantManager : MonoBehaviour
{
    public enum EnumVote
    {
        /// <summary>
        /// Cast to int and sent as the vote kind; the girl view sets UIVOTE before voting.
        /// </summary>
        UIVOTE = 1,
        SCENEVOTE = 2
    }
    public long LRemainingTime;
    public long nTShowSystemTime;
    public long nCurModelID;
    public int BeautyContestModelID;
    public bool bChallengeagain;
    public int rewardMoney;
    public int nThemeID;
    public string StrTheme;
    public int nTargetStore;
    public int nFreeTCount;
    public bool bChangeEquip;
    public int buyTCountIngot; //购买需要钻石数 
    public int nNumFrend;
    public int nJudgeDamond;
    public bool bAtStage2;
    public int nVotes;
    public int nRank2;
    public long nGirlName;
    /// <summary>
    /// When this is zero or below, the girl view relabels its vote button.
    /// </summary>
    public int RemainVotingNum;  //剩余点赞数
   
    public long mCurBillSystemTime;  
    public int nCurBillBoardIndex;
    public int nCurHighPrice;
    public string strCurVoteName;
    public string strCurGirlName;
    /// <summary>
    /// Set by the girl view's vote handler and reused when the cost dialog is confirmed.
    /// </summary>
    public long nTarRoleID;
    public bool ShowRankSelf;
    /// <summary>
    /// Holds a role ID in practice: the girl view uses it as the DyRank key and compares it with
    /// the player's ID.
    /// </summary>
    public int mCurRankIndex;
    public long myRankID;
    /// <summary>
    /// Cast to int as the view argument of rank requests; leaving the girl view sends SecondStage,
    /// which is 1.
    /// </summary>
    public enum BeautyViewType
    {
        Join = 0,
        SecondStage = 1,
        SecondStageVote = 2,
        BillBoardStageTwo = 3,
        JudgeEntrance = 4,
        JudgeEntrance_MyVote = 5,
        Join_MyVote = 6,
        Join_Final = 7,
        Judge_MyVote = 8,
    }
    /// <summary>
    /// Cast to int as the data-type argument of rank requests; for example, ScoreRank is 2.
    /// </summary>
    public enum BeautyDataType
    {
        VoteRank = 1,
        ScoreRank = 2,
        JudgeRank = 3,
        JueSaiRank = 4,
        MyVoteRank = 5,
    }
    /// <summary>
    /// The chart type (nchartType) of vote rank requests: everyone, or friends only.
    /// </summary>
    public enum PageantType
    {
        VOTE_RANK = 1,
        VOTE_RANK_FRIEND = 2,
    }

    public int nSession = 1;
    public int nRound = 1;
    public List<JudgeInfo> judgelist = new List<JudgeInfo>();
    public List<RoundInfo> RoundList = new List<RoundInfo>();


    public class JudgeInfo
    {
        public int nScore;
        public int nTypeBuy;
    }

    public class RoundInfo
    {
        public string strThemepre;
        public int nRoundPre;
        public int nThemeIDPre;
        public int nScorePre;

    }

    public BillBoard mBillBoard = new BillBoard();
    public List<BillBoard> BillBoardList = new List<BillBoard>();
    public class BillBoard
    {
        public int nBoardID; //公告板ID
        public long LStartTime;   //开始竞价时间
        public long LEndTime;   //结束时间
        public int nBidMoney;  //竞价金额
        public long nBidroleID; //竞价者主角id
        public string RoleName;

    }
    /// <summary>
    /// 选手信息
    /// </summary>
    public class ClentContestant
    {
        public string strRoleName;
        public long nRoleID;
        public int nGirlID;
        public int score;
        public List<int> nListItem;
    }
    public EnumVote mEnumVote = EnumVote.UIVOTE;


    /// <summary>
    /// 排行榜用数据
    /// </summary>
    public class Rank : object
    {
        public long nRoleID;
        public int nGirlID;
        public string StrRoleName;
        public string StrGirlName;
        public int nRoleRank;
        public int nScore;
        public bool isFriend;
        public List<int> nItemList;
    }
    //数据
    public List<Rank> BillList = new List<Rank>();
    public List<Rank> NewBillList = new List<Rank>();

    //自己的数据
    public Rank mRankSelf = new Rank();
    /// <summary>
    /// Starts at 1; the girl view sends it as the page when leaving.
    /// </summary>
    public int nCurPage = 1;
    public int nTotalpage = 1;
    /// <summary>
    /// Starts at 1, the value of PageantType.VOTE_RANK.
    /// </summary>
    public int nchartType = 1;


    public List<ClentContestant> PairListLeft = new List<ClentContestant>();
    public List<ClentContestant> PairListRight = new List<ClentContestant>();


    #region GUI界面

    #region -----------------------新修改

    /// <summary>
    /// 本届比赛名次。最多十个名列
    /// </summary>
    public List<Rank> EndRankList = new List<Rank>();
    

    public List<Rank> RankList = new List<Rank>();
    /// <summary>
    /// Keyed by role ID; the girl view reads the entry for mCurRankIndex to fill its labels and
    /// build the model.
    /// </summary>
    public Dictionary<long, Rank> DyRank = new Dictionary<long, Rank>();

    

    public string strThemName;
    /// <summary>
    /// 展台出战一类数据
    /// </summary>
    public class Record
    {
        public int nGirlID;
        public List<int> nItemList;
        public long nDate;
        public int nSession;
        public string strTopic;
        public string strRoleName;
        public string strGirlName;
        public int nRank;
    }
    public List<Record> RecordSelfList = new List<Record>();
    public List<Record> RecordChampionList = new List<Record>();

    public bool ischacked; //服务器验证是否为鲜花赠送人判断依据
    public bool chackstate;

    //决赛界面
    public int AwardStageNum;
    public int auditionNum;   //几进几

    public int nAwardDiamond; //奖励
    public int nAwardMoney;
    public int nAwardPopularity;

    public string AwardStagegirlName;
    public int AwardStagegirlId;
    public bool AwardStageisEnterThird; //是否进入全国大赛

    public int AwardStageScore;  //服务器给的数值计算奖励用

    public int mCurSelfRecordIndex;
    public int mCurChampionIndex;

    public int nSelfRecordCount;
    public int nChampionRecordCount;

    void Start()
    {
    }

    void Update()
    {
    }

    /// <summary>
    /// The parameter hides the field of the same name, so the field is not changed. Each unit is
    /// taken as a remainder before dividing up: 90061001 ms gives 1 ms and 90061 s, hence 1 s; then
    /// 1501 min, hence 1 min; then 25 h, hence 1 h; and finally 1 day.
    /// </summary>
    public void CalculateRemainingTime(long LRemainingTime, out long Millisecond, out long nSec, out long nMin, out long nHou, out long nDay)
    {
        Millisecond = 0;
        nSec = 0;
        nMin = 0;
        nHou = 0;
        nDay = 0;
        // Below 1000, including zero and negative values, every output stays 0, so a sub-second
        // remainder is not reported.
        if (LRemainingTime >= 1000)
        {
            Millisecond = (LRemainingTime % 1000);
            LRemainingTime -= Millisecond;
            LRemainingTime = LRemainingTime / 1000;
            nSec = (LRemainingTime % 60);
            if (LRemainingTime >= 60)
            {
                LRemainingTime -= nSec;
                LRemainingTime = LRemainingTime / 60;
                nMin = (LRemainingTime % 60);
                if (LRemainingTime >= 60)
                {
                    LRemainingTime -= nMin;
                    LRemainingTime = LRemainingTime / 60;
                    // Hours wrap at 24, and days have no upper bound.
                    nHou = LRemainingTime % 24;
                    if (LRemainingTime >= 24)
                    {
                        LRemainingTime -= nHou;
                        nDay = LRemainingTime / 24;
                    }
                }
            }
        }
    }

   

    //数据
    public GUIActorModelReady.CheckPointsInfo checkpointsInfo;
    /// <summary>
    /// Looks up the player's own girl by instance ID and outputs her BasicData.LogicID, or 0 when
    /// the player has no such girl.
    /// </summary>
    public void GetTemplateGirlID(long nGirlId, out int nTemplateGirlID)
    {
        Dictionary<long, GirlData> girldata = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetWarshipDataList();
        GirlData data = null;
        nTemplateGirlID = 0;
        if (girldata.TryGetValue(nGirlId, out data))
        {
            nTemplateGirlID = data.BasicData.LogicID;
        }
    }
    /// <summary>
    /// The int ID is widened to the long dictionary key; the output is BasicData.Name, or an empty
    /// string when no girl matches.
    /// </summary>
    public void GetTemplateRoleName(int nGirlId, out string strRoleName)
    {
        Dictionary<long, GirlData> girldata = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetWarshipDataList();
        GirlData data = null;
        strRoleName = string.Empty;
        if (girldata.TryGetValue(nGirlId, out data))
        {
            strRoleName = data.BasicData.Name;
        }
    }

    public int GirlDressRating;
    public int canChallengeNum;
    #endregion
    #endregion
}
