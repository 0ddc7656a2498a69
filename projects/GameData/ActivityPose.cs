using System.Collections.Generic;
using System.Security;

/// <summary>
/// Poses of the spa small game, keyed by Pose_Index in file order.
/// </summary>
public class ActivityPose : ConfigBase
{
    public class ActivityPoseElement
    {
        public int poseIndex;
        /// <summary>
        /// Name of the pose's animation resource.
        /// </summary>
        public string resIndex;
        public string poseIcon;
        public int needIngot;
        /// <summary>
        /// Intimacy level needed to use the pose.
        /// </summary>
        public int rankLimit;
        /// <summary>
        /// Charm bonus as a fraction, 0.2 for +20%.
        /// </summary>
        public float charmPercent;
    }

    public Dictionary<int, ActivityPoseElement> poseElementList = new Dictionary<int, ActivityPoseElement>();

    public override bool Load(SecurityElement element)
    {
        if (element.Tag != "Items" || element.Children == null)
            return false;
        foreach (SecurityElement item in element.Children)
        {
            if (item.Tag != "Item")
                continue;
            ActivityPoseElement obj = new ActivityPoseElement();
            obj.poseIndex = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Pose_Index"), string.Empty), -1);
            obj.resIndex = StrParser.ParseStr(item.Attribute("Res_Index"), string.Empty);
            obj.poseIcon = StrParser.ParseStr(item.Attribute("Pose_Icon"), string.Empty);
            obj.needIngot = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Need_Ingot"), string.Empty), 0);
            obj.rankLimit = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Rank_Limit"), string.Empty), 0);
            obj.charmPercent = StrParser.ParseFloat(StrParser.ParseStr(item.Attribute("Charm_Percent"), string.Empty), 0f);
            poseElementList[obj.poseIndex] = obj;
        }
        return true;
    }
}
