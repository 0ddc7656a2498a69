/*
 * Declares a protobuf-net message with a required errorCode and five optional fields at tags 2 to
 * 6, each skipped on the wire when it holds its type's default. The integer fields use plain
 * varints, so values from 0 to 127 take one byte each and negative values take ten.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Room_Level_Up_Res")]
  public class GS2C_Room_Level_Up_Res
  {
    private int _errorCode;
    private int _roomId = default(int);
    private int _newLevel = default(int);
    private int _newEnergy = default(int);
    private int _newLovepoint = default(int);
    /// <summary>
    /// This optional bool has DefaultValue(false), so false is omitted and true is written as key
    /// 0x30 then 0x01. An absent tag 6 therefore reads back as false.
    /// </summary>
    private bool _isGoldPot = default(bool);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int roomId
    {
      get { return _roomId; }
      set { _roomId = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"newLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int newLevel
    {
      get { return _newLevel; }
      set { _newLevel = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"newEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int newEnergy
    {
      get { return _newEnergy; }
      set { _newEnergy = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"newLovepoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int newLovepoint
    {
      get { return _newLovepoint; }
      set { _newLovepoint = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isGoldPot", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isGoldPot
    {
      get { return _isGoldPot; }
      set { _isGoldPot = value; }
    }
  }
}
