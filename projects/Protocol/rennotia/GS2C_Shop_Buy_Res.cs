/*
 * Declares a protobuf-net message with a required errorCode and seven optional fields at tags 2 to
 * 8, mixing ints, a long and a bool. Each optional field has a DefaultValue that matches its
 * initial value. Any field equal to 0 or false is therefore left off the wire and reads back as
 * that default.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Shop_Buy_Res")]
  public class GS2C_Shop_Buy_Res
  {
    private int _errorCode;
    private int _itemId = default(int);
    /// <summary>
    /// limitCount and haveBuyCount are independent optional ints. The class keeps no rule between
    /// them, and either may be sent without the other.
    /// </summary>
    private int _limitCount = default(int);
    private int _haveBuyCount = default(int);
    private int _shopId = default(int);
    /// <summary>
    /// girlId is a plain-varint long at tag 6 that is omitted at 0, so a girlId of 0 and an absent
    /// one read back alike.
    /// </summary>
    private long _girlId = default(long);
    /// <summary>
    /// As an optional bool at tag 7, true is written as 38 01, and false is omitted so it reads
    /// back as false.
    /// </summary>
    private bool _isFirstGet = default(bool);
    private int _itemNum = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int itemId
    {
      get { return _itemId; }
      set { _itemId = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"limitCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int limitCount
    {
      get { return _limitCount; }
      set { _limitCount = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"haveBuyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int haveBuyCount
    {
      get { return _haveBuyCount; }
      set { _haveBuyCount = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"shopId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int shopId
    {
      get { return _shopId; }
      set { _shopId = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long girlId
    {
      get { return _girlId; }
      set { _girlId = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"isFirstGet", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isFirstGet
    {
      get { return _isFirstGet; }
      set { _isFirstGet = value; }
    }
    /// <summary>
    /// At tag 8, an itemNum of 1 is written as 40 01, an itemNum of 0 is not written at all, and a
    /// negative itemNum takes ten value bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int itemNum
    {
      get { return _itemNum; }
      set { _itemNum = value; }
    }
  }
}
