/*
 * Declares a protobuf-net message holding an errorCode, two optional counters and a repeated list
 * of nested Role_Room messages. Each Role_Room is written as its own length-delimited entry under
 * tag 4. Its tags 1 to 5 are numbered separately from the outer message's tags.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Room_Info_Res")]
  public class GS2C_Room_Info_Res
  {
    private int _errorCode;
    private int _nowInteractiveCount = default(int);
    private int _maxInteractiveCount = default(int);
    /// <summary>
    /// The field is readonly and initialized here, so the property does not return null. With no
    /// setter, protobuf-net fills the list by adding items, so deserializing into an existing
    /// instance appends after the entries already there.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Role_Room> _roleRoom = new global::System.Collections.Generic.List<Role_Room>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nowInteractiveCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int nowInteractiveCount
    {
      get { return _nowInteractiveCount; }
      set { _nowInteractiveCount = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"maxInteractiveCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int maxInteractiveCount
    {
      get { return _maxInteractiveCount; }
      set { _maxInteractiveCount = value; }
    }
    /// <summary>
    /// Each element is written with key (4 &lt;&lt; 3) | 2 = 0x22, followed by its length and body.
    /// An empty list writes nothing and reads back as an empty list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"roleRoom", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Role_Room> roleRoom
    {
      get { return _roleRoom; }
    }
  
    /// <summary>
    /// In this nested contract, roomId, roomLv and status are required and serialized on every
    /// write. The two cost fields are optional with a default of 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Role_Room")]
    public class Role_Room
    {
      private int _roomId;
      private int _roomLv;
      private bool _status;
      private int _costIngot = default(int);
      private int _costMoney = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int roomId
      {
        get { return _roomId; }
        set { _roomId = value; }
      }
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roomLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int roomLv
      {
        get { return _roomLv; }
        set { _roomLv = value; }
      }
      /// <summary>
      /// Because this bool is required, false is still written, as key 0x18 then byte 0x00. The
      /// optional costIngot and costMoney below, by contrast, are dropped at 0.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool status
      {
        get { return _status; }
        set { _status = value; }
      }
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"costIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int costIngot
      {
        get { return _costIngot; }
        set { _costIngot = value; }
      }
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"costMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int costMoney
      {
        get { return _costMoney; }
        set { _costMoney = value; }
      }
    }
  }
}
