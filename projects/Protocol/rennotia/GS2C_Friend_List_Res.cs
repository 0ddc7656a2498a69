/*
 * Defines a response with a required errorCode, an optional maxFriendCount and a repeated list of
 * Friend_Res entries under number 3.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Friend_List_Res")]
  public class GS2C_Friend_List_Res
  {
    public GS2C_Friend_List_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _maxFriendCount = (int)0;
    /// <summary>
    /// Omitted when it is 0, so a reader cannot tell a sent 0 from a missing field.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"maxFriendCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int maxFriendCount
    {
      get { return _maxFriendCount; }
      set { _maxFriendCount = value; }
    }
    private readonly global::System.Collections.Generic.List<Friend_Res> _friendRes = new global::System.Collections.Generic.List<Friend_Res>();
    /// <summary>
    /// Same element type as the add-message list. protobuf-net appends each decoded Friend_Res to
    /// this existing list, so it is empty rather than null when no entries arrive.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"friendRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Friend_Res> friendRes
    {
      get { return _friendRes; }
    }
  }
}
