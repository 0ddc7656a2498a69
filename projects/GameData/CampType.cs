/// <summary>
/// The camp of a role or port (campId).
/// </summary>
public enum CampType
{
    ALLIED_POWERS = 1,      //盟军
    AXIS_POWSERS = 2,       //轴心国
}
