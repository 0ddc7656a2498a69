/*
 * Loads extra-reward rows from the "Item" children of an "Items" element into a dictionary keyed
 * by reward id, for GetItemElement to look up. Bad or missing values take StrParser defaults
 * instead of failing.
 */
using System.Collections.Generic;
using System.Security;

/// <summary>
/// Extra study rewards keyed by Reward_ID. RewardValue is a fraction (0.25 for 25%).
/// </summary>
public class SubjectExtraRewardConfig : ConfigBase
{
    public class SubjectRewardElement
    {
        public int RewardID;
        public int RewardType;
        public int PropertyType;
        public float RewardValue;
    }

    protected Dictionary<int, SubjectRewardElement> _mRewardDic = new Dictionary<int, SubjectRewardElement>();

    public override bool Load(SecurityElement element)
    {
        if (element.Tag != "Items" || element.Children == null)
            return false;
        foreach (SecurityElement item in element.Children)
        {
            if (item.Tag != "Item")
                continue;
            SubjectRewardElement obj = new SubjectRewardElement();
            // A missing Reward_ID gives -1. Rows with a repeated id are overwritten, so the last
            // one wins.
            obj.RewardID = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Reward_ID"), string.Empty), -1);
            obj.RewardType = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Reward_Type"), string.Empty), 0);
            obj.PropertyType = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Property_Type"), string.Empty), 0);
            // The value is parsed with the invariant culture, so "0.25" reads as 0.25 on any
            // device locale. An unparsable value gives 0.
            obj.RewardValue = StrParser.ParseFloat(StrParser.ParseStr(item.Attribute("Reward_Value"), string.Empty), 0f);
            _mRewardDic[obj.RewardID] = obj;
        }
        return true;
    }

    public bool GetItemElement(int rewardID, out SubjectRewardElement rewardElement)
    {
        return _mRewardDic.TryGetValue(rewardID, out rewardElement);
    }
}
