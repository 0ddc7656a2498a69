/*
 * Carries the arena info response as a protobuf-net message. It holds a required errorCode, the
 * role's rank, an optional last reward, a remaining time, challenge and buy counts, a girlId with
 * a list of cloth ids, and a ranking list of other roles. Two nested message types,
 * Arena_Role_Ranking and Arena_Reward, define the list entries and the reward. Optional members
 * that equal their DefaultValue are left out when writing, and on reading they come back as the
 * field initializers, so each initializer must stay equal to its attribute.
 */
using System;
using System.Collections.Generic;
using Net = global::ProtoBuf;

namespace rennotia {

[global::System.Serializable, Net.ProtoContract(Name=@"GS2C_Arena_Info_Res")]
  public partial class GS2C_Arena_Info_Res {
    
    /// <summary>
    /// Has no initializer and starts at 0, but because tag 1 is required it is written even then.
    /// </summary>
    private int _errorCode;
    private int _roleRank = 0;
    /// <summary>
    /// Stays null when the message carries no field 3, so readers must test it before reading the
    /// reward amounts.
    /// </summary>
    private GS2C_Arena_Info_Res.Arena_Reward _lastReward = null;
    private long _remainTime = 0L;
    private int _challengeNum = 0;
    private int _buyNum = 0;
    private int _girlId = 0;
    /// <summary>
    /// Readonly with no setter, so deserialization appends the cloth ids to this same instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _girlCloth = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Filled in place like girlCloth, with each entry decoded as a nested Arena_Role_Ranking
    /// message.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GS2C_Arena_Info_Res.Arena_Role_Ranking> _playerRanking = new global::System.Collections.Generic.List<GS2C_Arena_Info_Res.Arena_Role_Ranking>();

    public GS2C_Arena_Info_Res()
    {
    }
    
    /// <summary>
    /// Required tag, so it is always present on the wire. The meaning of each code value is not
    /// defined in this type.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int roleRank
    {
      get { return _roleRank; }
      set { _roleRank = value; }
    }
    /// <summary>
    /// Written as a length-delimited nested message only when it is non-null, because null matches
    /// DefaultValue(null).
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lastReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GS2C_Arena_Info_Res.Arena_Reward lastReward
    {
      get { return _lastReward; }
      set { _lastReward = value; }
    }
    /// <summary>
    /// remainTime is a long encoded as a varint, and it is omitted when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"remainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long remainTime
    {
      get { return _remainTime; }
      set { _remainTime = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"challengeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int challengeNum
    {
      get { return _challengeNum; }
      set { _challengeNum = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"buyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int buyNum
    {
      get { return _buyNum; }
      set { _buyNum = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int girlId
    {
      get { return _girlId; }
      set { _girlId = value; }
    }
    /// <summary>
    /// Element format is TwosComplement with no IsPacked, so protobuf-net writes each id under its
    /// own tag 8, and an empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, Name=@"girlCloth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> girlCloth
    {
      get { return _girlCloth; }
    }
    
    /// <summary>
    /// Entry order is kept exactly as written, and this type does not sort the entries by ranking.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, Name=@"playerRanking", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GS2C_Arena_Info_Res.Arena_Role_Ranking> playerRanking
    {
      get { return _playerRanking; }
    }
  
    [global::System.Serializable, Net.ProtoContract(Name=@"Arena_Role_Ranking")]
    public partial class Arena_Role_Ranking {
        /// <summary>
        /// Arena_Role_Ranking is one entry of playerRanking. isNpc marks whether the entry is an
        /// NPC, and the other fields give the role id, admiral name and avatar string, ranking and
        /// an address string, each omitted at its default.
        /// </summary>
        private bool _isNpc = false;
        private long _roleId = 0L;
        private string _admiralName = "";
        private string _admiralAvatar = "";
        private int _ranking = 0;
        /// <summary>
        /// Empty by default and, matching DefaultValue(""), it is not sent when empty.
        /// </summary>
        private string _roleAddress = "";

        public Arena_Role_Ranking()
        {
        }
        
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"isNpc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isNpc
        {
            get { return _isNpc; }
            set { _isNpc = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"admiralName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string admiralName
        {
            get { return _admiralName; }
            set { _admiralName = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"admiralAvatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string admiralAvatar
        {
            get { return _admiralAvatar; }
            set { _admiralAvatar = value; }
        }
        /// <summary>
        /// 0 matches the default and is omitted, so a reader cannot tell an explicit 0 from an
        /// absent ranking.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ranking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ranking
        {
            get { return _ranking; }
            set { _ranking = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"roleAddress", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string roleAddress
        {
            get { return _roleAddress; }
            set { _roleAddress = value; }
        }
    }
    
    [global::System.Serializable, Net.ProtoContract(Name=@"Arena_Reward")]
    public partial class Arena_Reward {
        
        /// <summary>
        /// Arena_Reward holds four integer amounts: rank, arenaDiamond, arenaMoney and addContact.
        /// Each one is omitted when it is 0.
        /// </summary>
        private int _rank = 0;
        private int _arenaDiamond = 0;
        private int _arenaMoney = 0;
        private int _addContact = 0;

        public Arena_Reward()
        {
        }
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"arenaDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int arenaDiamond
        {
            get { return _arenaDiamond; }
            set { _arenaDiamond = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"arenaMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int arenaMoney
        {
            get { return _arenaMoney; }
            set { _arenaMoney = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"addContact", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int addContact
        {
            get { return _addContact; }
            set { _addContact = value; }
        }
    }
    
  }
}
