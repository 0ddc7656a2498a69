/*
 * Defines two protobuf-net message contracts: Defense_Team describes one team through scalar
 * fields, a status enum and a repeated list of Team_Member_Info entries, and Team_Member_Info is
 * one entry of that list. Fields travel by tag number, not by property name. A property can
 * therefore be renamed in C#, but its tag must match whatever peer produces or consumes these
 * bytes. Each optional member's DefaultValue equals its initializer. A field holding its default
 * is left off the wire, and a reader that finds it absent keeps that same initializer value.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
  /// <summary>
  /// [Serializable] also lets .NET formatters handle the type. protobuf-net itself relies on the
  /// ProtoContract and the parameterless constructor, which it calls before filling members from
  /// the stream.
  /// </summary>
  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"Defense_Team")]
  public class Defense_Team
  {
    public Defense_Team() {}
    
    /// <summary>
    /// Team_ID is the only required member, so protobuf-net writes it even when it is 0. The
    /// optional ints below are skipped whenever they hold 0.
    /// </summary>
    private int _Team_ID;
    /// <summary>
    /// TwosComplement is plain varint encoding. Small non-negative values take one or two bytes,
    /// but any negative int is sign-extended to ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Team_ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Team_ID
    {
      get { return _Team_ID; }
      set { _Team_ID = value; }
    }
    private int _Port_ID = (int)0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Port_ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Port_ID
    {
      get { return _Port_ID; }
      set { _Port_ID = value; }
    }
    private string _Port_Name = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Port_Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Port_Name
    {
      get { return _Port_Name; }
      set { _Port_Name = value; }
    }
    private int _Fort_Degree = (int)0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Fort_Degree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Fort_Degree
    {
      get { return _Fort_Degree; }
      set { _Fort_Degree = value; }
    }
    private int _Attack_Addition = (int)0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Attack_Addition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Attack_Addition
    {
      get { return _Attack_Addition; }
      set { _Attack_Addition = value; }
    }
    private int _Team_Member = (int)0;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Team_Member", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Team_Member
    {
      get { return _Team_Member; }
      set { _Team_Member = value; }
    }
    /// <summary>
    /// ALLOW_JOIN is the initializer, the DefaultValue and enum value 0. A team in that state sends
    /// no field 7, and the receiver falls back to ALLOW_JOIN.
    /// </summary>
    private rennotia.Defense_Team.Team_Status _teamStatus = rennotia.Defense_Team.Team_Status.ALLOW_JOIN;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"teamStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(rennotia.Defense_Team.Team_Status.ALLOW_JOIN)]
    public rennotia.Defense_Team.Team_Status teamStatus
    {
      get { return _teamStatus; }
      set { _teamStatus = value; }
    }
    /// <summary>
    /// Repeated field 8 has no setter, so protobuf-net adds decoded entries to this existing list.
    /// Deserializing into an object that already holds members appends to them rather than
    /// replacing them. An empty list writes nothing, and each element is written as its own
    /// length-prefixed sub-message under tag 8.
    /// </summary>
    private readonly System.Collections.Generic.List<rennotia.Team_Member_Info> _teamMemberInfo = new System.Collections.Generic.List<rennotia.Team_Member_Info>();
    [global::ProtoBuf.ProtoMember(8, Name=@"teamMemberInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<rennotia.Team_Member_Info> teamMemberInfo
    {
        get { return _teamMemberInfo; }
    }

    /// <summary>
    /// Each ProtoEnum Value is the integer sent on the wire, and it must stay equal to the C#
    /// constant. For example, TEAM_FULL travels as varint 1 in field 7.
    /// </summary>
    [ProtoBuf.ProtoContract(Name=@"Team_Status")]
    public enum Team_Status
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"ALLOW_JOIN", Value=0)]
      ALLOW_JOIN = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"TEAM_FULL", Value=1)]
      TEAM_FULL = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"NOT_ALLOW_JOIN", Value=2)]
      NOT_ALLOW_JOIN = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"IS_IN_TEAM", Value=3)]
      IS_IN_TEAM = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"TEAM_REMOVE", Value=4)]
      TEAM_REMOVE = 4
    }
  
  }

  /// <summary>
  /// Every member is optional with a 0, empty-string or false default. A freshly constructed entry
  /// therefore serializes to an empty sub-message, and only non-default fields add bytes.
  /// </summary>
  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"Team_Member_Info")]
  public class Team_Member_Info
  {
    public Team_Member_Info() {}
    
    private int _id = (int)0;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _Role_ID = (int)0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Role_ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Role_ID
    {
      get { return _Role_ID; }
      set { _Role_ID = value; }
    }
    private string _Admiral_Name = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Admiral_Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Admiral_Name
    {
      get { return _Admiral_Name; }
      set { _Admiral_Name = value; }
    }
    private string _Admiral_Avatar = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Admiral_Avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Admiral_Avatar
    {
      get { return _Admiral_Avatar; }
      set { _Admiral_Avatar = value; }
    }
    /// <summary>
    /// False is the default and is omitted. Only true is written, as varint 1 under tag 5.
    /// </summary>
    private bool _Is_Team_Leader = default(bool);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Is_Team_Leader", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool Is_Team_Leader
    {
      get { return _Is_Team_Leader; }
      set { _Is_Team_Leader = value; }
    }
    private int _Admiral_Degree = (int)0;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Admiral_Degree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Admiral_Degree
    {
      get { return _Admiral_Degree; }
      set { _Admiral_Degree = value; }
    }
  }
}
