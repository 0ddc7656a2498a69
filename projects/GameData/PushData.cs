/// <summary>
/// One push: its kind, the thing it marks (pushItemID), a kind-dependent parameter, its row of
/// PushDataConfig, and when it runs out (pushTime in game seconds, -1 for never).
/// </summary>
public class PushData
{
    public Push_Tpye pushType;
    public long pushItemID;
    public int pushParam;
    public int pushConfigID = -1;
    public long pushTime = -1L;
}
