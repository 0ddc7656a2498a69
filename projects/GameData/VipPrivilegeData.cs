
/// <summary>
/// Declares a class with no members, so its instances hold no data.
/// </summary>
public class VipPrivilegeData
{
}
