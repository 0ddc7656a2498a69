using System.Collections.Generic;

/// <summary>
/// The role's six study subjects. PlayerSubjectDataList holds the same values in the order
/// Literature, Math, Language, Technology, Sports, Art.
/// </summary>
public class PlayerSubjectData
{
    public int Literature;      //文学
    public int Math;            //数学
    public int Language;        //外语
    public int Technology;      //科技
    public int Sports;          //体育
    public int Art;             //艺术
    public List<int> PlayerSubjectDataList = new List<int>();
}
