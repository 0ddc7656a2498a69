/*
 * Holds one friend record as a protocol buffers message for protobuf-net, and is the element type
 * of the friend lists in the list and add-message responses. On the wire a member is known only by
 * its ProtoMember number, so renaming a property leaves the encoding unchanged, but changing a
 * number breaks compatibility with the other side.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Friend_Res")]
  public class Friend_Res
  {
    public Friend_Res() {}
    
    private long _roleId;
    /// <summary>
    /// IsRequired makes protobuf-net write this field even when it is 0. TwosComplement is a plain
    /// varint, so an id such as 300 takes two bytes (0xAC 0x02) and any negative value takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long roleId
    {
      get { return _roleId; }
      set { _roleId = value; }
    }
    private string _Admiral_Name;
    /// <summary>
    /// This string is required and has no initializer, so it stays null until it is assigned or
    /// read from the stream.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Admiral_Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Admiral_Name
    {
      get { return _Admiral_Name; }
      set { _Admiral_Name = value; }
    }
    private string _Admiral_Avatar = "";
    /// <summary>
    /// An optional member is left out of the output while it equals its DefaultValue. The
    /// initializer matches that default, so an absent field reads back as the same empty string.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"Admiral_Avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Admiral_Avatar
    {
      get { return _Admiral_Avatar; }
      set { _Admiral_Avatar = value; }
    }
    private int _level = (int)0;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private int _offlineTime = (int)0;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"offlineTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int offlineTime
    {
      get { return _offlineTime; }
      set { _offlineTime = value; }
    }
    private int _sendType = (int)0;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"sendType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int sendType
    {
      get { return _sendType; }
      set { _sendType = value; }
    }
    private string _location = "";
    /// <summary>
    /// This member uses number 8, and no member here has number 7. A field 7 arriving on the wire
    /// therefore maps to no property.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string location
    {
      get { return _location; }
      set { _location = value; }
    }
  }
}
