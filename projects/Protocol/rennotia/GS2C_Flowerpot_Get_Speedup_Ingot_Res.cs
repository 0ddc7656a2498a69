/*
 * Defines a response with a required errorCode and a required potSlot, plus an optional ingot
 * count that defaults to 0 and is omitted while it stays 0.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Flowerpot_Get_Speedup_Ingot_Res")]
  public class GS2C_Flowerpot_Get_Speedup_Ingot_Res
  {
    public GS2C_Flowerpot_Get_Speedup_Ingot_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _potSlot;
    /// <summary>
    /// Unlike potSlot in the clear, pick and speed-up responses, this potSlot is required, so slot
    /// 0 is always written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"potSlot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int potSlot
    {
      get { return _potSlot; }
      set { _potSlot = value; }
    }
    private int _ingot = (int)0;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"ingot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int ingot
    {
      get { return _ingot; }
      set { _ingot = value; }
    }
  }
}
