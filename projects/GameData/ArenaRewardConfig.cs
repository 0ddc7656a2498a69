/*
 * Reads the arena reward table's Item rows into a list in file order, then answers which row a
 * given rank falls in by scanning that list. Load has to run before GetItemElement, since the list
 * starts empty and every lookup on it fails.
 */
using System.Collections.Generic;
using System.Security;

/// <summary>
/// Arena rank rewards. Each row covers the ranks Rank_Min..Rank_Max.
/// </summary>
public class ArenaRewardConfig : ConfigBase
{
    public class ArenaRewardElement
    {
        public int RankMin;
        public int RankMax;
        public int Money;
        public int Diamond;
        public int Contact;
    }

    /// <summary>
    /// A list rather than a dictionary, because rows are found by range, not by key; file order
    /// matters since the lookup takes the first match, so where ranges overlap the earlier row
    /// wins.
    /// </summary>
    protected List<ArenaRewardElement> _mRewardList = new List<ArenaRewardElement>();

    public override bool Load(SecurityElement element)
    {
        if (element.Tag != "Items" || element.Children == null)
            return false;
        foreach (SecurityElement item in element.Children)
        {
            if (item.Tag != "Item")
                continue;
            ArenaRewardElement obj = new ArenaRewardElement();
            // A missing Rank_Min or Rank_Max reads as the default 0 given here, so such a row can
            // only match rank 0.
            obj.RankMin = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Rank_Min"), string.Empty), 0);
            obj.RankMax = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Rank_Max"), string.Empty), 0);
            obj.Money = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Money"), string.Empty), 0);
            obj.Diamond = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Diamond"), string.Empty), 0);
            obj.Contact = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Contact"), string.Empty), 0);
            _mRewardList.Add(obj);
        }
        return true;
    }

    /// <summary>
    /// The first row whose range holds rank; false with a null element when none does.
    /// </summary>
    public bool GetItemElement(int rank, out ArenaRewardElement element)
    {
        // Example: with rows 1..1 and 2..10, rank 5 fails the first and matches the second; rank
        // 11 matches neither, so element is null and the method answers false.
        element = _mRewardList.Find(delegate(ArenaRewardElement e) { return rank >= e.RankMin && rank <= e.RankMax; });
        return element != null;
    }
}
