/*
 * Pairs a field-less request, Player_Dock_Req, with a response, Player_Dock_Res. The response
 * carries an error code, a few summary values and a repeated list of nested Player_Dock_Info
 * entries, one per listed player. Only errorCode is always written. The other scalars, and every
 * Player_Dock_Info field, are omitted when they equal their defaults. Lists are filled by
 * appending to getter-only collections during deserialization.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
  /// <summary>
  /// The request has no members. Serializing an instance produces an empty payload, and
  /// deserializing yields an object identical to a new one.
  /// </summary>
  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"Player_Dock_Req")]
  public class Player_Dock_Req
  {
    public Player_Dock_Req() {}

  }

  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"Player_Dock_Res")]
  public class Player_Dock_Res
  {
    public Player_Dock_Res() {}
    
    /// <summary>
    /// errorCode is required, so field 1 is written even when the code is 0. A reader can always
    /// tell that the field was present.
    /// </summary>
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private string _portName = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"portName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string portName
    {
      get { return _portName; }
      set { _portName = value; }
    }
    /// <summary>
    /// pkCD is a 64-bit varint. Its default of 0 is omitted, so a reader cannot tell an explicit 0
    /// from an absent field, and the same holds for every optional scalar here.
    /// </summary>
    private long _pkCD = (long)0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pkCD", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long pkCD
    {
      get { return _pkCD; }
      set { _pkCD = value; }
    }
    /// <summary>
    /// totalPlayer is sent independently of playerDockInfo. Nothing in this contract keeps it equal
    /// to that list's Count.
    /// </summary>
    private int _totalPlayer = (int)0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"totalPlayer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int totalPlayer
    {
      get { return _totalPlayer; }
      set { _totalPlayer = value; }
    }
    /// <summary>
    /// Repeated field 5 is getter-only, so protobuf-net appends each decoded Player_Dock_Info to
    /// this list. Reusing a response object for a second deserialize accumulates the entries from
    /// both payloads.
    /// </summary>
    private readonly System.Collections.Generic.List<rennotia.Player_Dock_Res.Player_Dock_Info> _playerDockInfo = new System.Collections.Generic.List<rennotia.Player_Dock_Res.Player_Dock_Info>();
    [global::ProtoBuf.ProtoMember(5, Name=@"playerDockInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<rennotia.Player_Dock_Res.Player_Dock_Info> playerDockInfo
    {
        get { return _playerDockInfo; }
    }

  
  
    /// <summary>
    /// Because the type is nested, its CLR name is Player_Dock_Res.Player_Dock_Info. Its contract
    /// name is plain Player_Dock_Info.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"Player_Dock_Info")]
    public class Player_Dock_Info
    {
      public Player_Dock_Info() {}
      
      /// <summary>
      /// roleId is a long, matching the long role ids used by the request types elsewhere in this
      /// namespace. The remaining numeric fields here are 32-bit ints.
      /// </summary>
      private long _roleId = (long)0;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(long))]
      public long roleId
      {
        get { return _roleId; }
        set { _roleId = value; }
      }
      private int _campId = (int)0;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"campId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int campId
      {
        get { return _campId; }
        set { _campId = value; }
      }
      private string _admiralName = "";
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"admiralName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string admiralName
      {
        get { return _admiralName; }
        set { _admiralName = value; }
      }
      private string _roleFleetName = "";
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"roleFleetName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string roleFleetName
      {
        get { return _roleFleetName; }
        set { _roleFleetName = value; }
      }
      private int _admiralDegree = (int)0;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"admiralDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int admiralDegree
      {
        get { return _admiralDegree; }
        set { _admiralDegree = value; }
      }
      private int _roleRank = (int)0;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"roleRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int roleRank
      {
        get { return _roleRank; }
        set { _roleRank = value; }
      }
      private int _vipDegree = (int)0;
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"vipDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int vipDegree
      {
        get { return _vipDegree; }
        set { _vipDegree = value; }
      }
      private int _warshipId = (int)0;
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"warshipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int warshipId
      {
        get { return _warshipId; }
        set { _warshipId = value; }
      }
      private int _deviceModel = (int)0;
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"deviceModel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int deviceModel
      {
        get { return _deviceModel; }
        set { _deviceModel = value; }
      }
      private bool _isCanPk = default(bool);
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"isCanPk", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool isCanPk
      {
        get { return _isCanPk; }
        set { _isCanPk = value; }
      }
      /// <summary>
      /// isFirst is a repeated bool, not a single flag: the list may hold any number of entries.
      /// Without packing, each element is written with its own one-byte tag plus a one-byte value.
      /// For example, three entries cost six bytes.
      /// </summary>
      private readonly System.Collections.Generic.List<bool> _isFirst = new System.Collections.Generic.List<bool>();
      [global::ProtoBuf.ProtoMember(11, Name=@"isFirst", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public System.Collections.Generic.List<bool> isFirst
      {
          get { return _isFirst; }
      }
      /// <summary>
      /// Field 12 follows the same append-on-read rule as isFirst. Nothing here ties its length to
      /// the length of isFirst.
      /// </summary>
      private readonly System.Collections.Generic.List<bool> _isTopTen = new System.Collections.Generic.List<bool>();
      [global::ProtoBuf.ProtoMember(12, Name=@"isTopTen", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public System.Collections.Generic.List<bool> isTopTen
      {
          get { return _isTopTen; }
      }

    }
  
  }
}
