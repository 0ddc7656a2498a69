/// <summary>
/// A commander's profession (Role_General_Base.profession).
/// </summary>
public enum EGeneralProfession
{
    SURFACE_SHIP_GENERAL = 1,   //水面舰艇
    SUBMARINE_GENERAL = 2,      //潜艇
    CARRIER_GENERAL = 3,        //航母
}
