/*
 * Defines a response with a required errorCode and seven optional members: the pot location, an
 * item id, a seed id, two remaining-time longs and a pick count. It reuses the growLeftTime,
 * lifeLeftTime and nowPickCount names from the Flowerpot list entry, but under numbers 6, 7 and 8.
 * Every optional member is omitted from the stream while it equals 0.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Flowerpot_Speed_Up_Res")]
  public class GS2C_Flowerpot_Speed_Up_Res
  {
    public GS2C_Flowerpot_Speed_Up_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _potSlot = (int)0;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"potSlot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int potSlot
    {
      get { return _potSlot; }
      set { _potSlot = value; }
    }
    private int _roomId = (int)0;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int roomId
    {
      get { return _roomId; }
      set { _roomId = value; }
    }
    private int _itemId = (int)0;
    /// <summary>
    /// itemId and seedId are independent optional ints, so a message can carry one, both or
    /// neither. Each missing one reads as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int itemId
    {
      get { return _itemId; }
      set { _itemId = value; }
    }
    private int _seedId = (int)0;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"seedId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int seedId
    {
      get { return _seedId; }
      set { _seedId = value; }
    }
    private long _growLeftTime = (long)0;
    /// <summary>
    /// growLeftTime and lifeLeftTime are longs, so values past 2147483647 can be represented. Both
    /// use plain varints.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"growLeftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((long)0)]
    public long growLeftTime
    {
      get { return _growLeftTime; }
      set { _growLeftTime = value; }
    }
    private long _lifeLeftTime = (long)0;
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"lifeLeftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((long)0)]
    public long lifeLeftTime
    {
      get { return _lifeLeftTime; }
      set { _lifeLeftTime = value; }
    }
    private int _nowPickCount = (int)0;
    /// <summary>
    /// Number 8 is the highest in this message, and numbers 1 to 8 are all taken.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"nowPickCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int nowPickCount
    {
      get { return _nowPickCount; }
      set { _nowPickCount = value; }
    }
  }
}
