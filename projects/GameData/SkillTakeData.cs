using System.Collections.Generic;
#if UNITY_EDITOR
using UnityEngine;
#endif //UNITY_EDITOR

//--- 战斗技能播放数据
public class SkillTakeData
{
    public class SkillTargetData
    {
        public int TargetID;
        public int TargetMoveState;
        public int TargetBeAttackedState;
        public int TargetBeAttackedDamage;
        public bool IsPrimaryTarget;
    }

    public int SkillAttackerID;
    public int SkillAttackerState;

    public int SkillPrimaryTargetID;

    //技能目标列表
    public Dictionary<int, SkillTargetData> MSkillTargetDataList = new Dictionary<int, SkillTargetData>();
}
