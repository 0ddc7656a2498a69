/// <summary>
/// Bag rules shared by the bag windows.
/// </summary>
public class BagDefines
{
    /// <summary>
    /// Slots up to this location are open without paying.
    /// </summary>
    public const int FREE_SLOT_COUNT = 20;
    public const int UNLOCK_INGOT_PER_SLOT = 2;

    /// <summary>
    /// The ingots it takes to open every slot up to locationID. The cost of opening slots a+1..b
    /// is CalculateUnLockIngot(b) - CalculateUnLockIngot(a).
    /// </summary>
    public static int CalculateUnLockIngot(int locationID)
    {
        if (locationID <= FREE_SLOT_COUNT)
        {
            return 0;
        }
        return (locationID - FREE_SLOT_COUNT) * UNLOCK_INGOT_PER_SLOT;
    }
}
