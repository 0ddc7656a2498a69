/*
 * Describes one general's record as a protobuf-net message: a long list id, six optional
 * sub-messages, two repeated lists of Item_Pack entries, an optional string and an optional int.
 * The nested classes supply the sub-message contracts, and each sub-message is written as a
 * length-prefixed message under its parent tag only when the reference is not null. Reading builds
 * objects through their parameterless constructors, so the initializers decide what absent fields
 * leave behind: null for sub-messages, "" for strings, 0 for armySoulPoint and -1 for every member
 * of Role_General_Property. Peers must agree on the tag numbers, and several classes leave gaps
 * between tag ranges.
 */
using System;
using System.Collections.Generic;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Role_General")]
    public partial class Role_General
    {
        /// <summary>
        /// The empty constructor leaves the six sub-message references null and both lists empty,
        /// so code reading a received Role_General must null-check each sub-message it uses.
        /// </summary>
        public Role_General() {}

        /// <summary>
        /// Required long at tag 1, and the only top-level member that is always written, since
        /// every other one is optional or repeated.
        /// </summary>
        private long _generalListId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"generalListId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long generalListId
        {
            get { return _generalListId; }
            set { _generalListId = value; }
        }

        /// <summary>
        /// Null means absent in both directions: nothing is written for tag 2 while it is null, and
        /// input without tag 2 keeps it null.
        /// </summary>
        private Role_General.Role_General_Base _roleGeneralBase = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleGeneralBase", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Role_General.Role_General_Base roleGeneralBase
        {
            get { return _roleGeneralBase; }
            set { _roleGeneralBase = value; }
        }

        /// <summary>
        /// Tag 3 follows the same null-means-absent rule. Its three members are required once a
        /// Degree object is attached.
        /// </summary>
        private Role_General.Role_General_Degree _roleGeneralDegree = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roleGeneralDegree", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Role_General.Role_General_Degree roleGeneralDegree
        {
            get { return _roleGeneralDegree; }
            set { _roleGeneralDegree = value; }
        }

        /// <summary>
        /// When attached, any Property member still holding -1 is omitted. An untouched Property
        /// object is therefore written as an empty nested message (key plus zero length), which
        /// still differs from a null reference, and reading it creates an object with all members
        /// at -1.
        /// </summary>
        private Role_General.Role_General_Property _roleGeneralProperty = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"roleGeneralProperty", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Role_General.Role_General_Property roleGeneralProperty
        {
            get { return _roleGeneralProperty; }
            set { _roleGeneralProperty = value; }
        }

        /// <summary>
        /// Tag 5. A null reference writes nothing, while an attached Skill with an empty list
        /// writes an empty nested message, so the two cases can be told apart.
        /// </summary>
        private Role_General.Role_General_Skill _roleGeneralSkill = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"roleGeneralSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Role_General.Role_General_Skill roleGeneralSkill
        {
            get { return _roleGeneralSkill; }
            set { _roleGeneralSkill = value; }
        }

        /// <summary>
        /// Repeated Item_Pack at tag 6: each entry is written in list order as its own
        /// length-prefixed message under the same tag. The list has no setter and is never null,
        /// and protobuf-net adds read entries to it, so reading into an object that already holds
        /// entries appends rather than replaces.
        /// </summary>
        private readonly List<Item_Pack> _roleGeneralEquipmentList = new List<Item_Pack>();
        [global::ProtoBuf.ProtoMember(6, Name=@"roleGeneralEquipmentList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Item_Pack> roleGeneralEquipmentList
        {
            get { return _roleGeneralEquipmentList; }
        }

        /// <summary>
        /// Same repeated layout at tag 7. The two lists share an element type and are kept apart
        /// only by their tag numbers, so swapping tags 6 and 7 would silently move entries between
        /// them.
        /// </summary>
        private readonly List<Item_Pack> _roleGeneralArmySoulList = new List<Item_Pack>();
        [global::ProtoBuf.ProtoMember(7, Name=@"roleGeneralArmySoulList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Item_Pack> roleGeneralArmySoulList
        {
            get { return _roleGeneralArmySoulList; }
        }

        /// <summary>
        /// Tag 8, skipped while null; its seven values are written only when a Culture object is
        /// attached.
        /// </summary>
        private Role_General.Role_General_Culture _roleGeneralCulture = null;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"roleGeneralCulture", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Role_General.Role_General_Culture roleGeneralCulture
        {
            get { return _roleGeneralCulture; }
            set { _roleGeneralCulture = value; }
        }

        private Role_General.Role_General_Pharmacy _roleGeneralPharmacy = null;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"roleGeneralPharmacy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Role_General.Role_General_Pharmacy roleGeneralPharmacy
        {
            get { return _roleGeneralPharmacy; }
            set { _roleGeneralPharmacy = value; }
        }

        /// <summary>
        /// A plain string at tag 10, not a repeated field, so any structure inside it belongs to
        /// the code that builds and parses it. Because the default is "", an empty value is left
        /// out, and reading without tag 10 yields "" rather than null.
        /// </summary>
        private string _usedPotionNumList = "";
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"usedPotionNumList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string usedPotionNumList
        {
            get { return _usedPotionNumList; }
            set { _usedPotionNumList = value; }
        }

        /// <summary>
        /// Optional with declared default 0, so a value of 0 is never written. A reader therefore
        /// cannot tell an explicit 0 from an absent field; either way the property ends up 0.
        /// </summary>
        private int _armySoulPoint = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"armySoulPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int armySoulPoint
        {
            get { return _armySoulPoint; }
            set { _armySoulPoint = value; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Role_General_Base")]
        public partial class Role_General_Base
        {
            /// <summary>
            /// Contract for tag 2: three required members followed by two optional strings.
            /// </summary>
            public Role_General_Base() {}

            private int _generalId;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"generalId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int generalId
            {
                get { return _generalId; }
                set { _generalId = value; }
            }

            /// <summary>
            /// A bool under DataFormat.Default is written as a varint 0 or 1, and because it is
            /// required, false is still written.
            /// </summary>
            private bool _isAdmiral;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"isAdmiral", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool isAdmiral
            {
                get { return _isAdmiral; }
                set { _isAdmiral = value; }
            }

            private int _profession;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"profession", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int profession
            {
                get { return _profession; }
                set { _profession = value; }
            }

            /// <summary>
            /// Unlike admiralName in Player_Role_Base, which is required and starts null, this one
            /// is optional with default "". It is omitted when empty and reads back as "" when
            /// absent.
            /// </summary>
            private string _admiralName = "";
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"admiralName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string admiralName
            {
                get { return _admiralName; }
                set { _admiralName = value; }
            }

            private string _admiralAvatar = "";
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"admiralAvatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string admiralAvatar
            {
                get { return _admiralAvatar; }
                set { _admiralAvatar = value; }
            }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Role_General_Culture")]
        public partial class Role_General_Culture
        {
            /// <summary>
            /// Contract for tag 8: seven required ints written on every serialize, namely one count
            /// followed by three base values and three temp values.
            /// </summary>
            public Role_General_Culture() {}

            private int _cultureNum;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cultureNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int cultureNum
            {
                get { return _cultureNum; }
                set { _cultureNum = value; }
            }

            /// <summary>
            /// The base and temp values for command, intelligence and chivalrous are separate
            /// fields. This class neither adds nor combines them, so any total has to be computed
            /// by whatever reads them.
            /// </summary>
            private int _baseCommandMod;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"baseCommandMod", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int baseCommandMod
            {
                get { return _baseCommandMod; }
                set { _baseCommandMod = value; }
            }

            private int _baseIntelligenceMod;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"baseIntelligenceMod", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int baseIntelligenceMod
            {
                get { return _baseIntelligenceMod; }
                set { _baseIntelligenceMod = value; }
            }

            private int _baseChivalrousMod;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"baseChivalrousMod", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int baseChivalrousMod
            {
                get { return _baseChivalrousMod; }
                set { _baseChivalrousMod = value; }
            }

            /// <summary>
            /// Temp values are signed ints, and a negative temp such as -3 costs ten bytes under
            /// TwosComplement.
            /// </summary>
            private int _tempCommandMod;
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"tempCommandMod", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int tempCommandMod
            {
                get { return _tempCommandMod; }
                set { _tempCommandMod = value; }
            }

            private int _tempIntelligenceMod;
            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"tempIntelligenceMod", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int tempIntelligenceMod
            {
                get { return _tempIntelligenceMod; }
                set { _tempIntelligenceMod = value; }
            }

            private int _tempChivalrousMod;
            [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"tempChivalrousMod", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int tempChivalrousMod
            {
                get { return _tempChivalrousMod; }
                set { _tempChivalrousMod = value; }
            }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Role_General_Degree")]
        public partial class Role_General_Degree
        {
            /// <summary>
            /// Has the same three required ints as Player_Role_Degree but is a separate type, so
            /// values must be copied member by member between the two.
            /// </summary>
            public Role_General_Degree() {}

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

            private int _nextLevelExp;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"nextLevelExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int nextLevelExp
            {
                get { return _nextLevelExp; }
                set { _nextLevelExp = value; }
            }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Role_General_Pharmacy")]
        public partial class Role_General_Pharmacy
        {
            /// <summary>
            /// Contract for tag 9: eighteen required ints in three blocks of six, on tags 1 to 6,
            /// 11 to 16 and 21 to 26. Tags 7 to 10 and 17 to 20 are unused here. Readers match by
            /// tag, so adding a member in a gap needs both sides to agree on its number.
            /// </summary>
            public Role_General_Pharmacy() {}

            /// <summary>
            /// Tags 1 to 6 have one-byte keys, and each value is written even when it is 0.
            /// </summary>
            private int _pharmacyCommand1Num;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pharmacyCommand1Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int pharmacyCommand1Num
            {
                get { return _pharmacyCommand1Num; }
                set { _pharmacyCommand1Num = value; }
            }

            private int _pharmacyCommand2Num;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"pharmacyCommand2Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int pharmacyCommand2Num
            {
                get { return _pharmacyCommand2Num; }
                set { _pharmacyCommand2Num = value; }
            }

            private int _pharmacyCommand3Num;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pharmacyCommand3Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int pharmacyCommand3Num
            {
                get { return _pharmacyCommand3Num; }
                set { _pharmacyCommand3Num = value; }
            }

            private int _pharmacyCommand4Num;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pharmacyCommand4Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int pharmacyCommand4Num
            {
                get { return _pharmacyCommand4Num; }
                set { _pharmacyCommand4Num = value; }
            }

            private int _pharmacyCommand5Num;
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"pharmacyCommand5Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int pharmacyCommand5Num
            {
                get { return _pharmacyCommand5Num; }
                set { _pharmacyCommand5Num = value; }
            }

            private int _pharmacyCommand6Num;
            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"pharmacyCommand6Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int pharmacyCommand6Num
            {
                get { return _pharmacyCommand6Num; }
                set { _pharmacyCommand6Num = value; }
            }

            /// <summary>
            /// This block starts at tag 11, which is still inside the one-byte key range ending at
            /// 15. Tag 16 in this block needs two bytes.
            /// </summary>
            private int _pharmacyIntelligence1Num;
            [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"pharmacyIntelligence1Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int pharmacyIntelligence1Num
            {
                get { return _pharmacyIntelligence1Num; }
                set { _pharmacyIntelligence1Num = value; }
            }

            private int _pharmacyIntelligence2Num;
            [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"pharmacyIntelligence2Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int pharmacyIntelligence2Num
            {
                get { return _pharmacyIntelligence2Num; }
                set { _pharmacyIntelligence2Num = value; }
            }

            private int _pharmacyIntelligence3Num;
            [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"pharmacyIntelligence3Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int pharmacyIntelligence3Num
            {
                get { return _pharmacyIntelligence3Num; }
                set { _pharmacyIntelligence3Num = value; }
            }

            private int _pharmacyIntelligence4Num;
            [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"pharmacyIntelligence4Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int pharmacyIntelligence4Num
            {
                get { return _pharmacyIntelligence4Num; }
                set { _pharmacyIntelligence4Num = value; }
            }

            private int _pharmacyIntelligence5Num;
            [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"pharmacyIntelligence5Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int pharmacyIntelligence5Num
            {
                get { return _pharmacyIntelligence5Num; }
                set { _pharmacyIntelligence5Num = value; }
            }

            private int _pharmacyIntelligence6Num;
            [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"pharmacyIntelligence6Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int pharmacyIntelligence6Num
            {
                get { return _pharmacyIntelligence6Num; }
                set { _pharmacyIntelligence6Num = value; }
            }

            /// <summary>
            /// Tags 21 to 26 need two-byte keys. With every count at 0, the body takes 43 bytes: 12
            /// for tags 1 to 6, 13 for tags 11 to 16 (tag 16's key is two bytes) and 18 for tags 21
            /// to 26.
            /// </summary>
            private int _pharmacyChivalrous1Num;
            [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"pharmacyChivalrous1Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int pharmacyChivalrous1Num
            {
                get { return _pharmacyChivalrous1Num; }
                set { _pharmacyChivalrous1Num = value; }
            }

            private int _pharmacyChivalrous2Num;
            [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"pharmacyChivalrous2Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int pharmacyChivalrous2Num
            {
                get { return _pharmacyChivalrous2Num; }
                set { _pharmacyChivalrous2Num = value; }
            }

            private int _pharmacyChivalrous3Num;
            [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"pharmacyChivalrous3Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int pharmacyChivalrous3Num
            {
                get { return _pharmacyChivalrous3Num; }
                set { _pharmacyChivalrous3Num = value; }
            }

            private int _pharmacyChivalrous4Num;
            [global::ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"pharmacyChivalrous4Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int pharmacyChivalrous4Num
            {
                get { return _pharmacyChivalrous4Num; }
                set { _pharmacyChivalrous4Num = value; }
            }

            private int _pharmacyChivalrous5Num;
            [global::ProtoBuf.ProtoMember(25, IsRequired = true, Name=@"pharmacyChivalrous5Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int pharmacyChivalrous5Num
            {
                get { return _pharmacyChivalrous5Num; }
                set { _pharmacyChivalrous5Num = value; }
            }

            private int _pharmacyChivalrous6Num;
            [global::ProtoBuf.ProtoMember(26, IsRequired = true, Name=@"pharmacyChivalrous6Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int pharmacyChivalrous6Num
            {
                get { return _pharmacyChivalrous6Num; }
                set { _pharmacyChivalrous6Num = value; }
            }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Role_General_Property")]
        public partial class Role_General_Property
        {
            /// <summary>
            /// Contract for tag 4 in which each of the fifteen members, on tags 1 to 8 and 21 to
            /// 27, is optional with both its initializer and its DefaultValue set to -1. The -1
            /// acts as the unset marker: a member holding -1 is not written, and a member missing
            /// from the input reads back as -1 from the initializer.
            /// </summary>
            public Role_General_Property() {}

            /// <summary>
            /// A real value of -1 cannot be sent; it is dropped on writing and reappears only
            /// because the reader's default is also -1. Other negative values are written but take
            /// ten bytes each under TwosComplement, while 0 is written in one byte.
            /// </summary>
            private int _maxSeaAttack = -1;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"maxSeaAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int maxSeaAttack
            {
                get { return _maxSeaAttack; }
                set { _maxSeaAttack = value; }
            }

            /// <summary>
            /// Nothing here keeps minSeaAttack at or below maxSeaAttack; each is written on its
            /// own.
            /// </summary>
            private int _minSeaAttack = -1;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"minSeaAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int minSeaAttack
            {
                get { return _minSeaAttack; }
                set { _minSeaAttack = value; }
            }

            private int _maxSubmarineAttack = -1;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"maxSubmarineAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int maxSubmarineAttack
            {
                get { return _maxSubmarineAttack; }
                set { _maxSubmarineAttack = value; }
            }

            private int _minSubmarineAttack = -1;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"minSubmarineAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int minSubmarineAttack
            {
                get { return _minSubmarineAttack; }
                set { _minSubmarineAttack = value; }
            }

            private int _warShipDefense = -1;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"warShipDefense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int warShipDefense
            {
                get { return _warShipDefense; }
                set { _warShipDefense = value; }
            }

            private int _skillAddition = -1;
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"skillAddition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int skillAddition
            {
                get { return _skillAddition; }
                set { _skillAddition = value; }
            }

            private int _maxLife = -1;
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"maxLife", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int maxLife
            {
                get { return _maxLife; }
                set { _maxLife = value; }
            }

            /// <summary>
            /// A range of 0 is written and read back as 0, which is distinct from the -1 that marks
            /// no value.
            /// </summary>
            private int _range = -1;
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"range", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int range
            {
                get { return _range; }
                set { _range = value; }
            }

            /// <summary>
            /// Tags jump from 8 to 21, and keys for 21 to 27 take two bytes each, so each of these
            /// members costs at least three bytes when it holds a non-default value.
            /// </summary>
            private int _generalChivalrous = -1;
            [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"generalChivalrous", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int generalChivalrous
            {
                get { return _generalChivalrous; }
                set { _generalChivalrous = value; }
            }

            private int _generalCommand = -1;
            [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"generalCommand", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int generalCommand
            {
                get { return _generalCommand; }
                set { _generalCommand = value; }
            }

            private int _generalIntelligence = -1;
            [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"generalIntelligence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int generalIntelligence
            {
                get { return _generalIntelligence; }
                set { _generalIntelligence = value; }
            }

            /// <summary>
            /// The four power members are independent optional ints, and any of them left at -1
            /// stays off the wire.
            /// </summary>
            private int _powerInitial = -1;
            [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"powerInitial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int powerInitial
            {
                get { return _powerInitial; }
                set { _powerInitial = value; }
            }

            private int _powerTimeUp = -1;
            [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"powerTimeUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int powerTimeUp
            {
                get { return _powerTimeUp; }
                set { _powerTimeUp = value; }
            }

            private int _powerAttackedUp = -1;
            [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"powerAttackedUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int powerAttackedUp
            {
                get { return _powerAttackedUp; }
                set { _powerAttackedUp = value; }
            }

            private int _powerAttackUp = -1;
            [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"powerAttackUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int powerAttackUp
            {
                get { return _powerAttackUp; }
                set { _powerAttackUp = value; }
            }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Role_General_Skill")]
        public partial class Role_General_Skill
        {
            /// <summary>
            /// Wraps the skill id list in its own contract so the parent can tell null (tag 5
            /// absent) apart from an attached but empty list (tag 5 present with zero length).
            /// </summary>
            public Role_General_Skill() {}

            /// <summary>
            /// Repeated unpacked ints: each id is written as its own tag-1 varint, so [3, 3] writes
            /// two entries and keeps the duplicate. The list is read-only and never null, and
            /// reading into an existing object appends to it.
            /// </summary>
            private readonly List<int> _skillIds = new List<int>();
            [global::ProtoBuf.ProtoMember(1, Name=@"skillIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public List<int> skillIds
            {
                get { return _skillIds; }
            }
        }
    }
}
