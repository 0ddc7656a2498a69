/*
 * Defines a response with a required errorCode and three optional ints identifying a pot slot, a
 * room and an item. Each optional int defaults to 0 and is omitted from the output while it holds
 * 0. A reader therefore cannot tell a sent 0 from a missing field.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Flowerpot_Clear_Res")]
  public class GS2C_Flowerpot_Clear_Res
  {
    public GS2C_Flowerpot_Clear_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _potSlot = (int)0;
    /// <summary>
    /// A TwosComplement varint: slot 3 encodes in one byte, while a negative slot would take ten
    /// bytes.
    /// </summary>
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
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int itemId
    {
      get { return _itemId; }
      set { _itemId = value; }
    }
  }
}
