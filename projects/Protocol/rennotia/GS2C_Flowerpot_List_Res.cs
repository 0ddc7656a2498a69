/*
 * Defines a response listing flowerpots: a required errorCode, an optional seedCount and a
 * repeated pots field whose elements are the nested Flowerpot type. Each Flowerpot has four
 * required members and three optional ones that default to 0. protobuf-net reads the pots into the
 * existing list through its getter, in stream order.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Flowerpot_List_Res")]
  public class GS2C_Flowerpot_List_Res
  {
    public GS2C_Flowerpot_List_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _seedCount = (int)0;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"seedCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int seedCount
    {
      get { return _seedCount; }
      set { _seedCount = value; }
    }
    /// <summary>
    /// The list is readonly and created up front, so callers can iterate it without a null check.
    /// An empty list writes no field 3 at all.
    /// </summary>
    private readonly global::System.Collections.Generic.List<rennotia.GS2C_Flowerpot_List_Res.Flowerpot> _pots = new global::System.Collections.Generic.List<rennotia.GS2C_Flowerpot_List_Res.Flowerpot>();
    [global::ProtoBuf.ProtoMember(3, Name=@"pots", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<rennotia.GS2C_Flowerpot_List_Res.Flowerpot> pots
    {
      get { return _pots; }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Flowerpot")]
    public class Flowerpot
    {
      public Flowerpot() {}
      
      private int _serialNum;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"serialNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int serialNum
      {
        get { return _serialNum; }
        set { _serialNum = value; }
      }
      private int _roomId;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int roomId
      {
        get { return _roomId; }
        set { _roomId = value; }
      }
      private bool _isGoldPot;
      /// <summary>
      /// A required bool, so false is written as a one-byte 0 rather than omitted.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isGoldPot", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool isGoldPot
      {
        get { return _isGoldPot; }
        set { _isGoldPot = value; }
      }
      private int _seedId;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"seedId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int seedId
      {
        get { return _seedId; }
        set { _seedId = value; }
      }
      private long _growLeftTime = (long)0;
      /// <summary>
      /// An optional long that is omitted when it is 0. A reader sees 0 both when the server sent 0
      /// and when the field was absent.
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
      private int _nowPickCount = (int)0;
      /// <summary>
      /// The last member of Flowerpot, at number 7. Numbers 1 to 7 are all in use, so a new member
      /// needs number 8 or above.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"nowPickCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int nowPickCount
      {
        get { return _nowPickCount; }
        set { _nowPickCount = value; }
      }
    }
  
  }
}
