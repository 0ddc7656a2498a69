/*
 * Declares a protobuf-net message with a required errorCode and twelve other members: eight
 * integers, a repeated int list, a repeated list of nested WarShip_Basic_Info messages, a bool and
 * a final integer. Tags run 1 to 13 in declaration order, and the nested type's tags 1 to 3 are
 * independent of them. Scalar members are dropped from the output at their defaults, and both
 * lists write nothing when empty.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Send_Degree_Up_Res")]
  public class GS2C_Send_Degree_Up_Res
  {
    private int _errorCode;
    private int _roleRank = default(int);
    private int _roleFeat = default(int);
    private int _nextLevelFeat = default(int);
    private int _commandUp = default(int);
    private int _intelligenceUp = default(int);
    private int _chivalrousUp = default(int);
    private int _maxLifeUp = default(int);
    private int _itemId = default(int);
    /// <summary>
    /// The field is readonly and initialized here. protobuf-net adds to this list rather than
    /// replacing it, so reading into an instance that already has entries appends the new values
    /// after the old ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _skillList = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<WarShip_Basic_Info> _warshipInfos = new global::System.Collections.Generic.List<WarShip_Basic_Info>();
    private bool _isAtOnceShow = default(bool);
    private int _maxShipNumberUp = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int roleRank
    {
      get { return _roleRank; }
      set { _roleRank = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roleFeat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int roleFeat
    {
      get { return _roleFeat; }
      set { _roleFeat = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nextLevelFeat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int nextLevelFeat
    {
      get { return _nextLevelFeat; }
      set { _nextLevelFeat = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"commandUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int commandUp
    {
      get { return _commandUp; }
      set { _commandUp = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"intelligenceUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int intelligenceUp
    {
      get { return _intelligenceUp; }
      set { _intelligenceUp = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"chivalrousUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int chivalrousUp
    {
      get { return _chivalrousUp; }
      set { _chivalrousUp = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"maxLifeUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int maxLifeUp
    {
      get { return _maxLifeUp; }
      set { _maxLifeUp = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int itemId
    {
      get { return _itemId; }
      set { _itemId = value; }
    }
    /// <summary>
    /// The list is not packed, so each int gets its own key: [5, 7] is written as 50 05 50 07,
    /// where 0x50 is (10 &lt;&lt; 3) | 0. Negative values take ten bytes each.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, Name=@"skillList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> skillList
    {
      get { return _skillList; }
    }

    /// <summary>
    /// Each WarShip_Basic_Info is written as a separate length-delimited entry with key (11
    /// &lt;&lt; 3) | 2 = 0x5A. An element whose three fields all hold defaults has an empty body
    /// and is written as 5A 00, which still reads back as one element.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, Name=@"warshipInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<WarShip_Basic_Info> warshipInfos
    {
      get { return _warshipInfos; }
    }

    /// <summary>
    /// As an optional bool at tag 12, false is left out and true is written as key 0x60 then 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"isAtOnceShow", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isAtOnceShow
    {
      get { return _isAtOnceShow; }
      set { _isAtOnceShow = value; }
    }
    /// <summary>
    /// Tag 13 gives key (13 &lt;&lt; 3) | 0 = 0x68, which still fits in one byte because the tag is
    /// below 16.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"maxShipNumberUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int maxShipNumberUp
    {
      get { return _maxShipNumberUp; }
      set { _maxShipNumberUp = value; }
    }

    /// <summary>
    /// All three members of this nested contract are optional, so any of them at 0 or false is
    /// dropped from the element's body.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WarShip_Basic_Info")]
    public class WarShip_Basic_Info
    {
      /// <summary>
      /// This long is a plain varint: values up to 127 take one byte, the largest positive long
      /// takes nine, and a negative id takes ten.
      /// </summary>
      private long _roleWarshipId = default(long);
      private int _warshipRank = default(int);
      private bool _isAdmiral = default(bool);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleWarshipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
      public long roleWarshipId
      {
        get { return _roleWarshipId; }
        set { _roleWarshipId = value; }
      }
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"warshipRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int warshipRank
      {
        get { return _warshipRank; }
        set { _warshipRank = value; }
      }
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isAdmiral", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
      public bool isAdmiral
      {
        get { return _isAdmiral; }
        set { _isAdmiral = value; }
      }
    }
  }
}
