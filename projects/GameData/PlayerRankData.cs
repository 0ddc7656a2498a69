using System.Collections.Generic;

public class PlayerRankData
{
    public int RankLevel;
    public int CurrentRankFeat;
    public int MaxRankFeat;
    public List<int> NextSkillIDs = new List<int>();
    public int RankSkillLogicID;
    public int HoldRankSkill_bak_1st;
    public int HoldRankSkill_bak_2nd;

    /// <summary>
    /// The learned skills, one per id of SkillIDs.
    /// </summary>
    public List<PlayerSkill> SkillList = new List<PlayerSkill>();

    private List<int> _mSkillIDs = new List<int>();
    /// <summary>
    /// Setting a new id list from the server rebuilds SkillList at once.
    /// </summary>
    public List<int> SkillIDs
    {
        get { return _mSkillIDs; }
        set
        {
            _mSkillIDs = value;
            LoadRankData();
        }
    }

    /// <summary>
    /// Rebuilds the rank's skill list from the learned skill ids.
    /// </summary>
    public void LoadRankData()
    {
        SkillList.Clear();
        foreach (int skillID in _mSkillIDs)
        {
            SkillList.Add(new PlayerSkill(skillID));
        }
    }
}
