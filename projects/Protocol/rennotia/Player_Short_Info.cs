/*
 * Request and response contracts for fetching a summary of one player by role id. The request
 * carries a single required long. The response returns an error code, optional profile scalars, an
 * optional Role_Formation sub-message, a repeated Role_Girl list and an optional nested
 * Player_Study_Attr. Reference-typed members default to null and are left off the wire while
 * unset. The study block, once present, always writes all nine of its required fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
  /// <summary>
  /// playerRoleId is required, so even 0 is written as field 1. The request therefore never
  /// serializes to an empty payload.
  /// </summary>
  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"Player_Short_Info_Req")]
  public class Player_Short_Info_Req
  {
    public Player_Short_Info_Req() {}
    
    private long _playerRoleId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long playerRoleId
    {
      get { return _playerRoleId; }
      set { _playerRoleId = value; }
    }
  }

  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"Player_Short_Info_Res")]
  public class Player_Short_Info_Res
  {
    public Player_Short_Info_Res() {}
    
    /// <summary>
    /// errorCode is the only required response field. Every later field may be absent, and it then
    /// reads back as its initializer.
    /// </summary>
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private long _roleId = (long)0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long roleId
    {
      get { return _roleId; }
      set { _roleId = value; }
    }
    private int _campId = (int)0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"campId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int campId
    {
      get { return _campId; }
      set { _campId = value; }
    }
    /// <summary>
    /// Field 4 here is Admiral_Avatar, whereas the Player_Short_Other_Info_Res contract puts
    /// admiralName at tag 4. Tags are per message, so the two contracts are not interchangeable
    /// byte for byte.
    /// </summary>
    private string _Admiral_Avatar = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Admiral_Avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Admiral_Avatar
    {
      get { return _Admiral_Avatar; }
      set { _Admiral_Avatar = value; }
    }
    private string _roleFleetName = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"roleFleetName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roleFleetName
    {
      get { return _roleFleetName; }
      set { _roleFleetName = value; }
    }
    private int _admiralDegree = (int)0;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"admiralDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int admiralDegree
    {
      get { return _admiralDegree; }
      set { _admiralDegree = value; }
    }
    private int _roleRank = (int)0;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"roleRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int roleRank
    {
      get { return _roleRank; }
      set { _roleRank = value; }
    }
    private int _vipDegree = (int)0;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"vipDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int vipDegree
    {
      get { return _vipDegree; }
      set { _vipDegree = value; }
    }
    private int _deviceModel = (int)0;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"deviceModel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int deviceModel
    {
      get { return _deviceModel; }
      set { _deviceModel = value; }
    }
    /// <summary>
    /// roleFormation is null by default with a null DefaultValue, so an unset formation is omitted.
    /// A reader that finds no field 10 leaves it null, so callers must null-check before use.
    /// </summary>
    private rennotia.Role_Formation _roleFormation = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"roleFormation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public rennotia.Role_Formation roleFormation
    {
      get { return _roleFormation; }
      set { _roleFormation = value; }
    }
    /// <summary>
    /// roleGirls is declared ahead of playerAttr but carries tag 13. protobuf-net writes members in
    /// tag order, so fields 11 and 12 below are written before it.
    /// </summary>
    private readonly System.Collections.Generic.List<rennotia.Role_Girl> _roleGirls = new System.Collections.Generic.List<rennotia.Role_Girl>();
    [global::ProtoBuf.ProtoMember(13, Name=@"roleGirls", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<rennotia.Role_Girl> roleGirls
    {
        get { return _roleGirls; }
    }

    /// <summary>
    /// An optional nested block at field 11. Nothing is written while it is null. When it is set,
    /// the whole Player_Study_Attr is written as one length-prefixed sub-message.
    /// </summary>
    private rennotia.Player_Short_Info_Res.Player_Study_Attr _playerAttr = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"playerAttr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public rennotia.Player_Short_Info_Res.Player_Study_Attr playerAttr
    {
      get { return _playerAttr; }
      set { _playerAttr = value; }
    }
    /// <summary>
    /// schoolName sits on the response itself, not inside Player_Study_Attr. An empty string is
    /// omitted.
    /// </summary>
    private string _schoolName = "";
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"schoolName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string schoolName
    {
      get { return _schoolName; }
      set { _schoolName = value; }
    }
  
    /// <summary>
    /// Every member is required, so a set playerAttr always carries all nine fields, zeros
    /// included. For example, all-zero values cost nine two-byte entries (a tag byte plus a
    /// one-byte varint 0), 18 bytes in all. The outer tag 11 and the length byte add two more.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"Player_Study_Attr")]
    public class Player_Study_Attr
    {
      public Player_Study_Attr() {}
      
      /// <summary>
      /// Required fields have no initializer or DefaultValue. A new instance starts at 0 for each
      /// of them, and that 0 is still written.
      /// </summary>
      private int _Faculty_ID;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Faculty_ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int Faculty_ID
      {
        get { return _Faculty_ID; }
        set { _Faculty_ID = value; }
      }
      private int _Study_Literature;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Study_Literature", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int Study_Literature
      {
        get { return _Study_Literature; }
        set { _Study_Literature = value; }
      }
      private int _Study_Math;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Study_Math", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int Study_Math
      {
        get { return _Study_Math; }
        set { _Study_Math = value; }
      }
      private int _Study_Language;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Study_Language", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int Study_Language
      {
        get { return _Study_Language; }
        set { _Study_Language = value; }
      }
      private int _Study_Technology;
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"Study_Technology", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int Study_Technology
      {
        get { return _Study_Technology; }
        set { _Study_Technology = value; }
      }
      private int _Study_Sports;
      [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"Study_Sports", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int Study_Sports
      {
        get { return _Study_Sports; }
        set { _Study_Sports = value; }
      }
      private int _Study_Art;
      [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"Study_Art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int Study_Art
      {
        get { return _Study_Art; }
        set { _Study_Art = value; }
      }
      private int _Family;
      [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"Family", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int Family
      {
        get { return _Family; }
        set { _Family = value; }
      }
      /// <summary>
      /// Tags 1 to 9 are used densely in this block. A new member needs an unused tag, because
      /// reusing one would make older and newer readers disagree on its meaning.
      /// </summary>
      private int _Term_ID;
      [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"Term_ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int Term_ID
      {
        get { return _Term_ID; }
        set { _Term_ID = value; }
      }
    }

  }

}
