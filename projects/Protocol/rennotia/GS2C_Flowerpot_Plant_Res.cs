/*
 * Defines a response whose required part is errorCode, potSlot and seedId, followed by an optional
 * roomId and two optional remaining-time longs that default to 0.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Flowerpot_Plant_Res")]
  public class GS2C_Flowerpot_Plant_Res
  {
    public GS2C_Flowerpot_Plant_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _potSlot;
    /// <summary>
    /// The slot and seed are required and always written, so the reader receives both even when
    /// they are 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"potSlot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int potSlot
    {
      get { return _potSlot; }
      set { _potSlot = value; }
    }
    private int _seedId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"seedId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int seedId
    {
      get { return _seedId; }
      set { _seedId = value; }
    }
    private int _roomId = (int)0;
    /// <summary>
    /// Optional here, unlike roomId in the Flowerpot list entry, where it is required. An absent
    /// roomId reads as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int roomId
    {
      get { return _roomId; }
      set { _roomId = value; }
    }
    private long _growLeftTime = (long)0;
    /// <summary>
    /// A long varint: 3600 encodes in two bytes (0x90 0x1C), and 0 is skipped.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"growLeftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((long)0)]
    public long growLeftTime
    {
      get { return _growLeftTime; }
      set { _growLeftTime = value; }
    }
    private long _lifeLeftTime = (long)0;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"lifeLeftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((long)0)]
    public long lifeLeftTime
    {
      get { return _lifeLeftTime; }
      set { _lifeLeftTime = value; }
    }
  }
}
