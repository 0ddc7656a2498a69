/*
 * Declares a protobuf-net message with a required errorCode and a repeated list of nested seed
 * messages under tag 2. Each seed carries two required integers.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Room_Seed_Get_Res")]
  public class GS2C_Room_Seed_Get_Res
  {
    private int _errorCode;
    /// <summary>
    /// The field is readonly and initialized here, and the property has no setter. Deserialization
    /// adds one seed per tag 2 entry, so the list keeps wire order, and any duplicate seedId values
    /// stay as separate items.
    /// </summary>
    private readonly global::System.Collections.Generic.List<seed> _seeds = new global::System.Collections.Generic.List<seed>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"seeds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<seed> seeds
    {
      get { return _seeds; }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"seed")]
    public class seed
    {
      /// <summary>
      /// seedId and seedNum are both required, so each seed body holds both keys. For example,
      /// seedId 1 with seedNum 2 encodes as 08 01 10 02, and that body is wrapped in a 12 04
      /// prefix.
      /// </summary>
      private int _seedId;
      private int _seedNum;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"seedId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int seedId
      {
        get { return _seedId; }
        set { _seedId = value; }
      }
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"seedNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int seedNum
      {
        get { return _seedNum; }
        set { _seedNum = value; }
      }
    }
  }
}
