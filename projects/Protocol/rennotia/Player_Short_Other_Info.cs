/*
 * Request and response contracts for a summary of another player, keyed by role id. The response
 * repeats much of Player_Short_Info_Res but numbers its fields differently. admiralName takes tag
 * 4, location and arenaRankingId take 10 and 11, roleFormation moves to 12, and a repeated
 * Role_General list is added at 14. Tags, not names, define the encoding, so the two responses
 * cannot be decoded as each other even where members share names.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"Player_Short_Other_Info_Req")]
  public class Player_Short_Other_Info_Req
  {
    public Player_Short_Other_Info_Req() {}
    
    /// <summary>
    /// A required long at field 1. A negative id is still accepted and, under TwosComplement,
    /// encodes as a ten-byte varint.
    /// </summary>
    private long _playerRoleId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long playerRoleId
    {
      get { return _playerRoleId; }
      set { _playerRoleId = value; }
    }
  }

  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"Player_Short_Other_Info_Res")]
  public class Player_Short_Other_Info_Res
  {
    public Player_Short_Other_Info_Res() {}
    
    /// <summary>
    /// errorCode is required, so a response always contains at least field 1, even when the code is
    /// 0.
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
    private string _admiralName = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"admiralName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string admiralName
    {
      get { return _admiralName; }
      set { _admiralName = value; }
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
    /// location is a free string that is omitted when empty. A reader cannot tell an empty location
    /// from one that was never set.
    /// </summary>
    private string _location = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string location
    {
      get { return _location; }
      set { _location = value; }
    }
    /// <summary>
    /// arenaRankingId defaults to 0 and is then omitted. A reader sees 0 both for an explicit 0 and
    /// for a missing field.
    /// </summary>
    private int _arenaRankingId = (int)0;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"arenaRankingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int arenaRankingId
    {
      get { return _arenaRankingId; }
      set { _arenaRankingId = value; }
    }
    /// <summary>
    /// roleFormation is null by default and omitted while null, so readers must null-check it. In
    /// this message it sits at tag 12, not at tag 10 as in Player_Short_Info_Res.
    /// </summary>
    private rennotia.Role_Formation _roleFormation = null;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"roleFormation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public rennotia.Role_Formation roleFormation
    {
      get { return _roleFormation; }
      set { _roleFormation = value; }
    }
    /// <summary>
    /// roleGirls shares tag 13 with Player_Short_Info_Res, while roleGenerals at 14 exists only
    /// here. Both lists are getter-only and filled by appending, with one sub-message per element,
    /// so an empty list adds nothing to the payload.
    /// </summary>
    private readonly System.Collections.Generic.List<rennotia.Role_Girl> _roleGirls = new System.Collections.Generic.List<rennotia.Role_Girl>();
    [global::ProtoBuf.ProtoMember(13, Name=@"roleGirls", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<rennotia.Role_Girl> roleGirls
    {
        get { return _roleGirls; }
    }
    /// <summary>
    /// Elements are appended in the order they are read. The list keeps whatever order the sender
    /// wrote and does no de-duplication.
    /// </summary>
    private readonly System.Collections.Generic.List<rennotia.Role_General> _roleGenerals = new System.Collections.Generic.List<rennotia.Role_General>();
    [global::ProtoBuf.ProtoMember(14, Name=@"roleGenerals", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<rennotia.Role_General> roleGenerals
    {
        get { return _roleGenerals; }
    }

  }

}
