/*
 * Defines a response pairing a required errorCode with a repeated list of Friend_Res entries under
 * number 2.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Friend_AddMessage_List_Res")]
  public class GS2C_Friend_AddMessage_List_Res
  {
    public GS2C_Friend_AddMessage_List_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Shares Friend_Res with the friend list response, but uses number 2 rather than 3. The list
    /// is never null and starts empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Friend_Res> _friendRes = new global::System.Collections.Generic.List<Friend_Res>();
    [global::ProtoBuf.ProtoMember(2, Name=@"friendRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Friend_Res> friendRes
    {
      get { return _friendRes; }
    }
  }
}
