/*
 * Reads promotion packages from an Items element into packgeRewardDictionary, one PromotionElement
 * per Item child, each holding reward counts keyed by reward type. Load must run before the
 * dictionary is read. It returns false, adding nothing, when the root tag is wrong or has no
 * children.
 */
using System.Collections.Generic;
using System.Security;

/// <summary>
/// Promotion gift packages keyed by Promotion_ID. Reward holds "rewardType:count" pairs split by
/// '|'; type 1 is gold and 2 diamonds.
/// </summary>
public class Promotion : ConfigBase
{
    public class PromotionElement
    {
        public int PromotionID;
        public Dictionary<int, int> packgeReward = new Dictionary<int, int>();
    }

    public Dictionary<int, PromotionElement> packgeRewardDictionary = new Dictionary<int, PromotionElement>();

    public override bool Load(SecurityElement element)
    {
        if (element.Tag != "Items" || element.Children == null)
            return false;
        foreach (SecurityElement item in element.Children)
        {
            if (item.Tag != "Item")
                continue;
            PromotionElement obj = new PromotionElement();
            obj.PromotionID = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Promotion_ID"), string.Empty), -1);
            string rewards = StrParser.ParseStr(item.Attribute("Reward"), string.Empty);
            foreach (string reward in rewards.Split(new char[] { '|' }, System.StringSplitOptions.RemoveEmptyEntries))
            {
                string[] pair = reward.Split(':');
                // A pair with no colon counts 0, and a repeated type keeps its last count:
                // "1:50|1:80" stores 80 for type 1.
                obj.packgeReward[StrParser.ParseDecInt(pair[0], 0)] = pair.Length > 1 ? StrParser.ParseDecInt(pair[1], 0) : 0;
            }
            // A repeated Promotion_ID replaces the earlier package.
            packgeRewardDictionary[obj.PromotionID] = obj;
        }
        return true;
    }
}
