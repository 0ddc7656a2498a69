// The skill table class is named both bare and as Data_SASkillTable.Girl_SkillConfig: one class,
// made visible everywhere by this global using.
global using Data_SASkillTable;
using System.Collections.Generic;
using System.Security;

namespace Data_SASkillTable
{
    /// <summary>
    /// Player skills keyed by Skill_ID. Skills of one group (GroupID) are levels of one skill and
    /// stand next to each other in the file, ordered by Skill_Level; Skill_Type is the category
    /// the skill window lists. Skill_Time -1 means a lasting effect.
    /// </summary>
    public class Girl_SkillConfig : ConfigBase
    {
        public class GirlSkillObject
        {
            public int SkillID;
            public int Skill_Type;
            public int GroupID;
            public int Skill_Level;
            public int Skill_Name;
            public string Skill_Icon;
            public int Skill_Time;
            public int Reward_Count;
            public int Reward_Describe;
            public int Condition_Describe;
            public int Condition_Item;
        }

        protected List<GirlSkillObject> _mSkillList = new List<GirlSkillObject>();

        public override bool Load(SecurityElement element)
        {
            if (element.Tag != "Items" || element.Children == null)
                return false;
            foreach (SecurityElement item in element.Children)
            {
                if (item.Tag != "Item")
                    continue;
                GirlSkillObject obj = new GirlSkillObject();
                obj.SkillID = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Skill_ID"), string.Empty), -1);
                obj.Skill_Type = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Skill_Type"), string.Empty), 0);
                obj.GroupID = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Group_ID"), string.Empty), -1);
                obj.Skill_Level = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Skill_Level"), string.Empty), 0);
                obj.Skill_Name = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Skill_Name"), string.Empty), 0);
                obj.Skill_Icon = StrParser.ParseStr(item.Attribute("Skill_Icon"), string.Empty);
                obj.Skill_Time = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Skill_Time"), string.Empty), -1);
                obj.Reward_Count = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Reward_Count"), string.Empty), 0);
                obj.Reward_Describe = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Reward_Describe"), string.Empty), 0);
                obj.Condition_Describe = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Condition_Describe"), string.Empty), 0);
                obj.Condition_Item = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Condition_Item"), string.Empty), 0);
                _mSkillList.Add(obj);
            }
            return true;
        }

        /// <summary>
        /// null for an unknown id.
        /// </summary>
        public GirlSkillObject GetSkillObjectByID(int skillID)
        {
            return _mSkillList.Find(delegate(GirlSkillObject obj) { return obj.SkillID == skillID; });
        }

        /// <summary>
        /// The skills of one category in file order, a new list each call.
        /// </summary>
        public List<GirlSkillObject> GetPlayerSkillMessageList(int skillType)
        {
            return _mSkillList.FindAll(delegate(GirlSkillObject obj) { return obj.Skill_Type == skillType; });
        }
    }
}
