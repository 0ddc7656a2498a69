/*
 * Reads the subject table from a parsed XML element into a dictionary keyed by subject id, which
 * GetItemElement then looks up. Each attribute goes through StrParser, so a missing or non-numeric
 * value takes its default instead of failing the load. Load reports false only when the root is
 * not an "Items" element with children.
 */
using System.Collections.Generic;
using System.Security;

/// <summary>
/// Study subjects keyed by Subject_ID. PropertyValueList holds the six subject gains in the
/// order Literature, Math, Language, Technology, Sports, Art (absent ones count 0).
/// </summary>
public class SubjectConfig : ConfigBase
{
    /// <summary>
    /// The order of these names sets each gain's index in PropertyValueList. For example, Add_Math
    /// goes to index 1, so reordering this array changes what every index means.
    /// </summary>
    static readonly string[] PropertyNames = { "Add_Literature", "Add_Math", "Add_Language", "Add_Technology", "Add_Sports", "Add_Art" };

    public class SubjectElement
    {
        public int SubjectID;
        public int SubjectNameID;
        public int SubjectTipsID;
        public string SubjectIcon;
        public int EnergyNeed;
        public int RewardExp;
        /// <summary>
        /// 1 for a required subject, 0 for an elective.
        /// </summary>
        public int MustSelect;
        public int TotalScore;
        public List<int> PropertyValueList = new List<int>();
    }

    protected Dictionary<int, SubjectElement> _mSubjectDic = new Dictionary<int, SubjectElement>();

    public override bool Load(SecurityElement element)
    {
        // A wrong root tag or an empty root fails the load and leaves the dictionary untouched.
        if (element.Tag != "Items" || element.Children == null)
            return false;
        foreach (SecurityElement item in element.Children)
        {
            // Children with other tags are skipped without error.
            if (item.Tag != "Item")
                continue;
            SubjectElement obj = new SubjectElement();
            // A missing or non-numeric Subject_ID becomes -1, so all such rows share the key -1.
            obj.SubjectID = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Subject_ID"), string.Empty), -1);
            obj.SubjectNameID = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Subject_Name"), string.Empty), 0);
            obj.SubjectTipsID = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Subject_Tips"), string.Empty), 0);
            obj.SubjectIcon = StrParser.ParseStr(item.Attribute("Subject_Icon"), string.Empty);
            obj.EnergyNeed = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Need_Energy"), string.Empty), 0);
            obj.RewardExp = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Reward_Exp"), string.Empty), 0);
            obj.MustSelect = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Must_Select"), string.Empty), 0);
            obj.TotalScore = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Total_Score"), string.Empty), 0);
            // One value is added per PropertyNames entry, so every loaded subject's list has
            // exactly six entries.
            foreach (string name in PropertyNames)
                obj.PropertyValueList.Add(StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute(name), string.Empty), 0));
            // The indexer overwrites, so a repeated id keeps the last row. A second Load merges
            // into the earlier entries rather than clearing them.
            _mSubjectDic[obj.SubjectID] = obj;
        }
        return true;
    }

    public bool GetItemElement(int subjectID, out SubjectElement subjectElement)
    {
        return _mSubjectDic.TryGetValue(subjectID, out subjectElement);
    }
}
