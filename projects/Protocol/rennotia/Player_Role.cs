/*
 * Describes a player's role record as a protobuf-net message: a top-level Player_Role with
 * identifiers plus six optional sub-messages whose contracts are the nested classes below.
 * Serialization writes each member under its ProtoMember tag number, so peers must agree on the
 * tag numbers, not on the C# names or the Name strings. The serializer builds each object through
 * its parameterless constructor, so the field initializers run before any data is read and decide
 * what an absent field leaves behind. Required members are written on every serialize. Optional
 * members are skipped when they equal their declared default, which is null for every sub-message
 * here.
 */
using System;
using System.Collections.Generic;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Player_Role")]
    public partial class Player_Role
    {
        /// <summary>
        /// Nothing but the field initializers prepares the object protobuf-net creates through this
        /// constructor, so the six sub-message properties stay null unless their tag appears in the
        /// input.
        /// </summary>
        public Player_Role() {}

        /// <summary>
        /// Required at tag 1, so it is written on every serialize. TwosComplement on a long is a
        /// plain varint: 300 takes two bytes because each byte carries seven bits, while any
        /// negative value takes the full ten bytes.
        /// </summary>
        private long _roleId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }

        /// <summary>
        /// Required like roleId, so a portId of 0 is still written, as a key byte plus one zero
        /// byte, rather than omitted.
        /// </summary>
        private int _portId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"portId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int portId
        {
            get { return _portId; }
            set { _portId = value; }
        }

        /// <summary>
        /// Optional sub-message: while null, nothing is written for tag 3, and reading a message
        /// without tag 3 leaves it null, so callers must null-check it before use. A non-null value
        /// is written as a length-prefixed nested message.
        /// </summary>
        private Player_Role.Player_Role_Base _playerRoleBase = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerRoleBase", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Player_Role.Player_Role_Base playerRoleBase
        {
            get { return _playerRoleBase; }
            set { _playerRoleBase = value; }
        }

        private Player_Role.Player_Role_Wealth _playerRoleWealth = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"playerRoleWealth", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Player_Role.Player_Role_Wealth playerRoleWealth
        {
            get { return _playerRoleWealth; }
            set { _playerRoleWealth = value; }
        }

        private Player_Role.Player_Role_Degree _playerRoleDegree = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"playerRoleDegree", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Player_Role.Player_Role_Degree playerRoleDegree
        {
            get { return _playerRoleDegree; }
            set { _playerRoleDegree = value; }
        }

        private Player_Role.Player_Role_Vip _playerRoleVip = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"playerRoleVip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Player_Role.Player_Role_Vip playerRoleVip
        {
            get { return _playerRoleVip; }
            set { _playerRoleVip = value; }
        }

        /// <summary>
        /// Tag 7. The Rank sub-message carries two repeated lists, so its encoded length grows with
        /// the number of list entries.
        /// </summary>
        private Player_Role.Player_Role_Rank _playerRoleRank = null;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"playerRoleRank", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Player_Role.Player_Role_Rank playerRoleRank
        {
            get { return _playerRoleRank; }
            set { _playerRoleRank = value; }
        }

        /// <summary>
        /// A required int sitting between optional sub-messages. Readers match fields by tag
        /// number, so moving this declaration changes nothing on the wire, but renumbering tag 8
        /// breaks agreement with peers.
        /// </summary>
        private int _modifyTon;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"modifyTon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int modifyTon
        {
            get { return _modifyTon; }
            set { _modifyTon = value; }
        }

        /// <summary>
        /// Tag 9, optional like the other sub-messages. Player_Role_Girl is the largest payload in
        /// this contract, with sixteen members.
        /// </summary>
        private Player_Role.Player_Role_Girl _playerRoleGirl = null;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"playerRoleGirl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Player_Role.Player_Role_Girl playerRoleGirl
        {
            get { return _playerRoleGirl; }
            set { _playerRoleGirl = value; }
        }

        /// <summary>
        /// Required at tag 10. Tags up to 15 have a one-byte key, so this member costs the same
        /// header as tag 1.
        /// </summary>
        private int _buildingId;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"buildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buildingId
        {
            get { return _buildingId; }
            set { _buildingId = value; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Player_Role_Base")]
        public partial class Player_Role_Base
        {
            /// <summary>
            /// Contract for tag 3 of Player_Role, written as its own length-delimited message. Its
            /// tag numbers restart at 1 and only have to be unique within this class.
            /// </summary>
            public Player_Role_Base() {}

            /// <summary>
            /// campId and countryId are required ints, so both are always written, including when
            /// they are zero.
            /// </summary>
            private int _campId;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"campId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int campId
            {
                get { return _campId; }
                set { _campId = value; }
            }

            private int _countryId;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"countryId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int countryId
            {
                get { return _countryId; }
                set { _countryId = value; }
            }

            /// <summary>
            /// Required strings with no initializer, so they start null. A message lacking tag 3 or
            /// 4 leaves them null, unlike cyUserId, which starts as "".
            /// </summary>
            private string _admiralName;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"admiralName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string admiralName
            {
                get { return _admiralName; }
                set { _admiralName = value; }
            }

            private string _admiralAvatar;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"admiralAvatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string admiralAvatar
            {
                get { return _admiralAvatar; }
                set { _admiralAvatar = value; }
            }

            /// <summary>
            /// An int rather than an enum, so any int value is stored and written unchanged; the
            /// contract sets no range.
            /// </summary>
            private int _admiralGender;
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"admiralGender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int admiralGender
            {
                get { return _admiralGender; }
                set { _admiralGender = value; }
            }

            /// <summary>
            /// Required like admiralName, and also null until it is assigned or read.
            /// </summary>
            private string _roleName;
            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string roleName
            {
                get { return _roleName; }
                set { _roleName = value; }
            }

            /// <summary>
            /// Optional with default "": an empty value is left out of the output. On reading, an
            /// absent tag 7 leaves the initializer's "" in place, so the property is not null after
            /// a read unless null is assigned later.
            /// </summary>
            private string _cyUserId = "";
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"cyUserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string cyUserId
            {
                get { return _cyUserId; }
                set { _cyUserId = value; }
            }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Player_Role_Degree")]
        public partial class Player_Role_Degree
        {
            /// <summary>
            /// Contract for tag 5 of Player_Role, made of three required ints that are always
            /// written. It matches Role_General_Degree member for member but is a separate type, so
            /// values must be copied field by field between the two.
            /// </summary>
            public Player_Role_Degree() {}

            private int _generalDegree;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"generalDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int generalDegree
            {
                get { return _generalDegree; }
                set { _generalDegree = value; }
            }

            private int _generalExp;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"generalExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int generalExp
            {
                get { return _generalExp; }
                set { _generalExp = value; }
            }

            /// <summary>
            /// Stored as sent. Nothing here compares it with generalExp, so a generalExp above
            /// nextLevelExp round-trips unchanged.
            /// </summary>
            private int _nextLevelExp;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"nextLevelExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int nextLevelExp
            {
                get { return _nextLevelExp; }
                set { _nextLevelExp = value; }
            }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Player_Role_Girl")]
        public partial class Player_Role_Girl
        {
            /// <summary>
            /// Contract for tag 9 of Player_Role: fifteen required ints on tags 1 to 15 and one
            /// optional string on tag 16. Each required member is written every time, so an
            /// all-zero record still costs fifteen key bytes plus fifteen value bytes.
            /// </summary>
            public Player_Role_Girl() {}

            private int _Faculty_ID;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Faculty_ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Faculty_ID
            {
                get { return _Faculty_ID; }
                set { _Faculty_ID = value; }
            }

            /// <summary>
            /// The six Study_ values sit on consecutive tags 2 to 7. Renaming them does not affect
            /// the wire, but swapping their tag numbers would make an older peer read one value
            /// into another.
            /// </summary>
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

            private int _Girl_Charm;
            [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"Girl_Charm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Girl_Charm
            {
                get { return _Girl_Charm; }
                set { _Girl_Charm = value; }
            }

            private int _Girl_Connection;
            [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"Girl_Connection", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Girl_Connection
            {
                get { return _Girl_Connection; }
                set { _Girl_Connection = value; }
            }

            /// <summary>
            /// Girl_Min_Fortune and Girl_Now_Fortune are independent ints, and this class enforces
            /// no ordering between them.
            /// </summary>
            private int _Girl_Min_Fortune;
            [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"Girl_Min_Fortune", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Girl_Min_Fortune
            {
                get { return _Girl_Min_Fortune; }
                set { _Girl_Min_Fortune = value; }
            }

            private int _Girl_Now_Fortune;
            [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"Girl_Now_Fortune", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Girl_Now_Fortune
            {
                get { return _Girl_Now_Fortune; }
                set { _Girl_Now_Fortune = value; }
            }

            private int _Girl_Dating;
            [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"Girl_Dating", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Girl_Dating
            {
                get { return _Girl_Dating; }
                set { _Girl_Dating = value; }
            }

            private int _Girl_Consequence;
            [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"Girl_Consequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Girl_Consequence
            {
                get { return _Girl_Consequence; }
                set { _Girl_Consequence = value; }
            }

            private int _Family;
            [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"Family", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Family
            {
                get { return _Family; }
                set { _Family = value; }
            }

            /// <summary>
            /// Tag 15 is the last tag whose key fits in a single byte.
            /// </summary>
            private int _Term_ID;
            [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"Term_ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Term_ID
            {
                get { return _Term_ID; }
                set { _Term_ID = value; }
            }

            /// <summary>
            /// Tag 16 is the first tag that needs a two-byte key. Because it is optional with
            /// default "", an empty School_Name is not written, and an absent tag leaves "" after
            /// reading.
            /// </summary>
            private string _School_Name = "";
            [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"School_Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string School_Name
            {
                get { return _School_Name; }
                set { _School_Name = value; }
            }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Player_Role_Rank")]
        public partial class Player_Role_Rank
        {
            /// <summary>
            /// Contract for tag 7 of Player_Role: three required ints followed by two repeated int
            /// lists.
            /// </summary>
            public Player_Role_Rank() {}

            private int _roleRank;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int roleRank
            {
                get { return _roleRank; }
                set { _roleRank = value; }
            }

            private int _roleFeat;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roleFeat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int roleFeat
            {
                get { return _roleFeat; }
                set { _roleFeat = value; }
            }

            private int _nextLevelFeat;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"nextLevelFeat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int nextLevelFeat
            {
                get { return _nextLevelFeat; }
                set { _nextLevelFeat = value; }
            }

            /// <summary>
            /// Created once per object and exposed without a setter, so it is never null, and
            /// protobuf-net fills it by adding to the existing list. Without IsPacked, each element
            /// is written as its own tagged varint: [5, 7, 9] costs three key bytes plus three
            /// value bytes. An empty list writes nothing, and reading into an object that already
            /// holds entries appends to them rather than replacing them.
            /// </summary>
            private readonly List<int> _skills = new List<int>();
            [global::ProtoBuf.ProtoMember(4, Name=@"skills", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public List<int> skills
            {
                get { return _skills; }
            }

            /// <summary>
            /// Uses the same repeated layout at tag 5. The two lists are independent, so their
            /// lengths need not match, and duplicates are kept as sent.
            /// </summary>
            private readonly List<int> _nextSkills = new List<int>();
            [global::ProtoBuf.ProtoMember(5, Name=@"nextSkills", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public List<int> nextSkills
            {
                get { return _nextSkills; }
            }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Player_Role_Vip")]
        public partial class Player_Role_Vip
        {
            /// <summary>
            /// Contract for tag 6 of Player_Role. All three members are required ints, so a zero
            /// rechargeIngot is still written.
            /// </summary>
            public Player_Role_Vip() {}

            private int _vipDegree;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"vipDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int vipDegree
            {
                get { return _vipDegree; }
                set { _vipDegree = value; }
            }

            private int _rechargeIngot;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rechargeIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int rechargeIngot
            {
                get { return _rechargeIngot; }
                set { _rechargeIngot = value; }
            }

            /// <summary>
            /// Stored as received; nothing in this class relates it to rechargeIngot or vipDegree.
            /// </summary>
            private int _nextLevelRequireIngot;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"nextLevelRequireIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int nextLevelRequireIngot
            {
                get { return _nextLevelRequireIngot; }
                set { _nextLevelRequireIngot = value; }
            }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Player_Role_Wealth")]
        public partial class Player_Role_Wealth
        {
            /// <summary>
            /// Contract for tag 4 of Player_Role: twelve required ints on tags 1 to 12, each
            /// written on every serialize whether zero or not.
            /// </summary>
            public Player_Role_Wealth() {}

            private int _roleIngot;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int roleIngot
            {
                get { return _roleIngot; }
                set { _roleIngot = value; }
            }

            private int _roleMoney;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roleMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int roleMoney
            {
                get { return _roleMoney; }
                set { _roleMoney = value; }
            }

            /// <summary>
            /// roleEnergy and roleMostEnergy are separate fields, and neither caps the other here,
            /// so an energy value above its maximum round-trips unchanged.
            /// </summary>
            private int _roleEnergy;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"roleEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int roleEnergy
            {
                get { return _roleEnergy; }
                set { _roleEnergy = value; }
            }

            private int _roleMostEnergy;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"roleMostEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int roleMostEnergy
            {
                get { return _roleMostEnergy; }
                set { _roleMostEnergy = value; }
            }

            private int _roleTechnology;
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"roleTechnology", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int roleTechnology
            {
                get { return _roleTechnology; }
                set { _roleTechnology = value; }
            }

            /// <summary>
            /// A plain signed int. Under TwosComplement the varint carries the 64-bit sign
            /// extension, so a negative change such as -5 takes ten bytes instead of one.
            /// </summary>
            private int _changeValue;
            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"changeValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int changeValue
            {
                get { return _changeValue; }
                set { _changeValue = value; }
            }

            private int _honour;
            [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"honour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int honour
            {
                get { return _honour; }
                set { _honour = value; }
            }

            private int _lovePoint;
            [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"lovePoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int lovePoint
            {
                get { return _lovePoint; }
                set { _lovePoint = value; }
            }

            /// <summary>
            /// incEnergy and incLovepoint follow the same rule: negative values are valid ints but
            /// cost ten bytes each.
            /// </summary>
            private int _incEnergy;
            [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"incEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int incEnergy
            {
                get { return _incEnergy; }
                set { _incEnergy = value; }
            }

            private int _incLovepoint;
            [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"incLovepoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int incLovepoint
            {
                get { return _incLovepoint; }
                set { _incLovepoint = value; }
            }

            /// <summary>
            /// Not bound to lovePoint; both are written exactly as held.
            /// </summary>
            private int _roleMostLovePoint;
            [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"roleMostLovePoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int roleMostLovePoint
            {
                get { return _roleMostLovePoint; }
                set { _roleMostLovePoint = value; }
            }

            /// <summary>
            /// Tag 12 is the last member. A new field must take an unused tag number, because
            /// reusing one would make older readers misread it.
            /// </summary>
            private int _rankScore;
            [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"rankScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int rankScore
            {
                get { return _rankScore; }
                set { _rankScore = value; }
            }
        }
    }
}
