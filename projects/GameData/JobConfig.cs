/*
 * Loads job definitions from an XML-like tree of SecurityElement nodes into a dictionary keyed by
 * job ID, and serves lookups by that ID. Load walks the "Item" children of an "Items" root,
 * LoadItemElement turns each child's attributes into a JobElement, and GetItemElement reads the
 * stored result. Load must run before lookups return anything. Besides copying attributes, loading
 * works out the first two subject requirements with a positive value.
 */
using System.Collections.Generic;
using System.Security;

public class JobConfig : ConfigBase
{
    /// <summary>
    /// One job's settings. An attribute that is absent leaves its field at the default: 0 for ints,
    /// null for the icon, and -1 for the two subject-type fields.
    /// </summary>
    public  class JobElement
    {
        public int JobID;
        public int JobRarityLevel;
        public int JobType;
        public int JobLimitCount;
        public string JobIcon;
        public int JobNameID;
        public int JobEnergyNeed;
        public int JobTipsId;
        public int JobNeedExpLevel;
        public int JobNeedRoleLevel;
        public int JobTime;
        public int JobGetExp;
        public int JobGetIndustryExp;
        public int JobGetSalary;
        public int JobAtBuilding;
        public int JobNeedLiterature;
        public int JobNeedMath;
        public int JobNeedLanguage;
        public int JobNeedTechnology;
        public int JobNeedSports;
        public int JobNeedArt;
        /// <summary>
        /// Holds an index into PropertyValueList, or -1 when fewer than one positive requirement
        /// was found; JobNeedSubjectType2 works the same way for the second.
        /// </summary>
        public int JobNeedSubjectType1 = -1;
        public int JobNeedSubjectType2 = -1;
        /// <summary>
        /// Subject requirement values, appended only for attributes that are present, in the order
        /// literature, math, language, technology, sports, art.
        /// </summary>
        public System.Collections.Generic.List<int> PropertyValueList = new List<int>();
    };
    /// <summary>
    /// Keyed by JobID. A later item with the same ID replaces an earlier one.
    /// </summary>
    Dictionary<int, JobElement> _mItemElementList = new Dictionary<int, JobElement>();

    public JobConfig()
    {
    }

    public override bool Load(SecurityElement element)
    {
        // A root with any other tag is rejected without touching the dictionary.
        if (element.Tag != "Items")
            return false;

        // A root with no children returns false, while a root whose children hold no "Item" nodes
        // returns true.
        if (element.Children != null)
        {
            foreach (SecurityElement childElement in element.Children)
            {
                if (childElement.Tag == "Item")
                {
                    JobElement itemElement;
                    // An item that fails to load is skipped, and the rest of the children are
                    // still read.
                    if (!LoadItemElement(childElement, out itemElement))
                        continue;
                    _mItemElementList[itemElement.JobID] = itemElement;
                }
            }
            return true;
        }
        return false;
    }

    bool LoadItemElement(SecurityElement element, out JobElement itemElement)
    {
        itemElement = new JobElement();
        // The same attr variable is reused for each lookup. Every field is assigned only when its
        // attribute is present.
        string attr = element.Attribute("Job_ID");
        if (attr != null)
        {
            itemElement.JobID = StrParser.ParseDecInt(attr, -1);
        }
        attr = element.Attribute("Rarity_Level");
        if (attr != null)
        {
            itemElement.JobRarityLevel = StrParser.ParseDecInt(attr, -1);
        }
        attr = element.Attribute("Industry");
        if (attr != null)
        {
            itemElement.JobType = StrParser.ParseDecInt(attr, -1);
        }
        attr = element.Attribute("Limit_Cont");
        if (attr != null)
        {
            itemElement.JobLimitCount = StrParser.ParseDecInt(attr, -1);
        }
        attr = element.Attribute("Job_Name");
        if (attr != null)
        {
            itemElement.JobNameID = StrParser.ParseDecInt(attr, -1);
        }
        attr = element.Attribute("Need_Energy");
        if (attr != null)
        {
            itemElement.JobEnergyNeed = StrParser.ParseDecInt(attr, -1);
        }
        attr = element.Attribute("Job_Describe");
        if (attr != null)
        {
            itemElement.JobTipsId = StrParser.ParseDecInt(attr, -1);
        }
        attr = element.Attribute("Job_Icon");
        if (attr != null)
        {
            // The icon is stored as raw text, without parsing.
            itemElement.JobIcon = attr;
        }
        attr = element.Attribute("Need_Industry_ExpLv");
        if (attr != null)
        {
            itemElement.JobNeedExpLevel = StrParser.ParseDecInt(attr, -1);
        }
        attr = element.Attribute("Need_RoleLv");
        if (attr != null)
        {
            itemElement.JobNeedRoleLevel = StrParser.ParseDecInt(attr, -1);
        }
        attr = element.Attribute("Cost_Time");
        if (attr != null)
        {
            itemElement.JobTime = StrParser.ParseDecInt(attr, -1);
        }
        attr = element.Attribute("Reward_Exp");
        if (attr != null)
        {
            itemElement.JobGetExp = StrParser.ParseDecInt(attr, -1);
        }
        attr = element.Attribute("Reward_Industry_Exp");
        if (attr != null)
        {
            itemElement.JobGetIndustryExp = StrParser.ParseDecInt(attr, -1);
        }
        attr = element.Attribute("Reward_Money");
        if (attr != null)
        {
            itemElement.JobGetSalary = StrParser.ParseDecInt(attr, -1);
        }
        attr = element.Attribute("AtBuilding");
        if (attr != null)
        {
            itemElement.JobAtBuilding = StrParser.ParseDecInt(attr, -1);
        }
        attr = element.Attribute("Need_Literature");
        if (attr != null)
        {
            itemElement.JobNeedLiterature = StrParser.ParseDecInt(attr, -1);
            // Each subject value is also appended to PropertyValueList, so a missing subject
            // attribute shifts the later entries down by one slot.
            itemElement.PropertyValueList.Add(itemElement.JobNeedLiterature);
        }
         attr = element.Attribute("Need_Math");
        if (attr != null)
        {
            itemElement.JobNeedMath = StrParser.ParseDecInt(attr, -1);
            itemElement.PropertyValueList.Add(itemElement.JobNeedMath);
        }
         attr = element.Attribute("Need_Language");
        if (attr != null)
        {
            itemElement.JobNeedLanguage = StrParser.ParseDecInt(attr, -1);
            itemElement.PropertyValueList.Add(itemElement.JobNeedLanguage); 
        }
         attr = element.Attribute("Need_Technology");
        if (attr != null)
        {
            itemElement.JobNeedTechnology = StrParser.ParseDecInt(attr, -1);
            itemElement.PropertyValueList.Add(itemElement.JobNeedTechnology); 
        }
         attr = element.Attribute("Need_Sports");
        if (attr != null)
        {
            itemElement.JobNeedSports = StrParser.ParseDecInt(attr, -1);
            itemElement.PropertyValueList.Add(itemElement.JobNeedSports); 
        }
         attr = element.Attribute("Need_Art");
        if (attr != null)
        {
            itemElement.JobNeedArt = StrParser.ParseDecInt(attr, -1);
            itemElement.PropertyValueList.Add(itemElement.JobNeedArt); 
        }

         // Finds the first two positive requirements and records their list positions. Example:
         // values [0, 3, 0, 5, 2, 0] give Type1 = 1, then Type2 = 3, and the loop stops, so the 2
         // is ignored. With only one positive value, Type2 stays -1.
         for (int i = 0; i < itemElement.PropertyValueList.Count; i++)
         {
             // The first positive value fills Type1. Because of else-if, that same value cannot
             // also fill Type2.
             if (itemElement.PropertyValueList[i] > 0 && itemElement.JobNeedSubjectType1 == -1)
             {
                 itemElement.JobNeedSubjectType1 = i;
             }
             else if (itemElement.PropertyValueList[i] > 0 && itemElement.JobNeedSubjectType2 == -1 &&
                 itemElement.JobNeedSubjectType1 > -1)
             {
                 itemElement.JobNeedSubjectType2 = i;
                 // The loop stops once both slots are set, so any later positive values are never
                 // looked at.
                 break;
             }
         }
        return true;
    }

    public bool GetItemElement(int itemLogicID, out JobElement itemElement)
    {
        // Set before the lookup so the out value is null when the ID is unknown.
        itemElement = null;
        // TryGetValue fills itemElement on success. The method returns false for IDs that are not
        // loaded, including when Load has not run yet.
        if (!_mItemElementList.TryGetValue(itemLogicID, out itemElement))
            return false;
        return true;
    }
}
