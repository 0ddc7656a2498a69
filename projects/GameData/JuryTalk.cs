using System.Collections.Generic;
using System.Security;

/// <summary>
/// Pageant judges' comments, one row per judge (Jury_ID) and comment level (Level: 1 poor,
/// 2 average, 3 outstanding).
/// </summary>
public class JuryTalk : ConfigBase
{
    protected Dictionary<string, string> _mTalkDic = new Dictionary<string, string>();

    public override bool Load(SecurityElement element)
    {
        if (element.Tag != "Items" || element.Children == null)
            return false;
        foreach (SecurityElement item in element.Children)
        {
            if (item.Tag != "Item")
                continue;
            string key = StrParser.ParseStr(item.Attribute("Jury_ID"), string.Empty) + "_" + StrParser.ParseStr(item.Attribute("Level"), string.Empty);
            _mTalkDic[key] = StrParser.ParseStr(item.Attribute("Talk"), string.Empty);
        }
        return true;
    }

    /// <summary>
    /// The judge's comment for that level, string.Empty when there is none.
    /// </summary>
    public string GetJuryObjectByID(int juryID, int level)
    {
        string talk;
        if (!_mTalkDic.TryGetValue(juryID + "_" + level, out talk))
            return string.Empty;
        return talk;
    }
}
