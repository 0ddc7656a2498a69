/// <summary>
/// The role's school and life values (rennotia.Player_Role.Player_Role_Girl).
/// </summary>
public class PlayerRoleGirl
{
    public int FacultyID;           //专业
    public int TermID;              //学期
    /// <summary>
    /// Starts as an empty string, not null, so it can be read or shown before any value is set.
    /// </summary>
    public string SchoolName = string.Empty;
    public int GirlCharm;           //魅力
    public int GirlConnection;      //人脉
    public int GirlMinFortune;
    public int GirlNowFortune;      //现有财富
    public int GirlDating;
    public int GirlConsequence;     //声望
    public int Family;              //身份
}
