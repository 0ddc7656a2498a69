/*
 * Declares a protobuf-net message with a required errorCode at tag 1 and eight optional integers
 * at tags 2 to 9, laid out as old/new pairs. The ProtoMember tag numbers fix each field's identity
 * on the wire. Properties can therefore be reordered or renamed without breaking readers, but
 * changing a tag number breaks them.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Role_Level_Up_Res")]
  public class GS2C_Role_Level_Up_Res
  {
    /// <summary>
    /// Backs the only required member. With IsRequired = true, protobuf-net writes it even when it
    /// is 0, so an errorCode of 0 still costs two bytes: key 0x08, then value 0x00.
    /// </summary>
    private int _errorCode;
    /// <summary>
    /// Each optional field starts at default(int) and has a matching DefaultValue attribute. A
    /// value of 0 is therefore left out of the output and reads back as 0, so a receiver cannot
    /// tell a sent 0 from an absent field.
    /// </summary>
    private int _oldRoleRank = default(int);
    private int _newRoleRank = default(int);
    private int _oldMostEnergy = default(int);
    private int _newMostEnergy = default(int);
    private int _oldMostLovePoint = default(int);
    private int _newMostLovePoint = default(int);
    private int _oldBuddyCount = default(int);
    private int _newBuddyCount = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// TwosComplement writes a plain varint with no zigzag step. 300 takes two bytes (0xAC 0x02),
    /// while a negative value such as -1 is sign-extended to 64 bits and takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"oldRoleRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int oldRoleRank
    {
      get { return _oldRoleRank; }
      set { _oldRoleRank = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"newRoleRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int newRoleRank
    {
      get { return _newRoleRank; }
      set { _newRoleRank = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"oldMostEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int oldMostEnergy
    {
      get { return _oldMostEnergy; }
      set { _oldMostEnergy = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"newMostEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int newMostEnergy
    {
      get { return _newMostEnergy; }
      set { _newMostEnergy = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"oldMostLovePoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int oldMostLovePoint
    {
      get { return _oldMostLovePoint; }
      set { _oldMostLovePoint = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"newMostLovePoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int newMostLovePoint
    {
      get { return _newMostLovePoint; }
      set { _newMostLovePoint = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"oldBuddyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int oldBuddyCount
    {
      get { return _oldBuddyCount; }
      set { _oldBuddyCount = value; }
    }
    /// <summary>
    /// Tag 9 with wire type 0 gives the one-byte key (9 &lt;&lt; 3) | 0 = 0x48. Every tag in this
    /// message is below 16, so each key fits in one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"newBuddyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int newBuddyCount
    {
      get { return _newBuddyCount; }
      set { _newBuddyCount = value; }
    }
  }
}
