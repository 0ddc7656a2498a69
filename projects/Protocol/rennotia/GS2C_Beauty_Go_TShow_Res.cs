/*
 * Protobuf-net contract for a reply holding an error code, two optional counts, an optional flag
 * and a repeated list of Beauty_First_JudgerInfo sub-messages. Only errorCode is marked required;
 * the other members fall back to 0, false or an empty list when their tag is absent.
 */
using System;
using System.Collections.Generic;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Beauty_Go_TShow_Res")]
    public partial class GS2C_Beauty_Go_TShow_Res
    {
        public GS2C_Beauty_Go_TShow_Res() {}

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        private int _friendsNum = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"friendsNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int friendsNum
        {
            get { return _friendsNum; }
            set { _friendsNum = value; }
        }

        private int _bribeDiamond = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bribeDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bribeDiamond
        {
            get { return _bribeDiamond; }
            set { _bribeDiamond = value; }
        }

        /// <summary>
        /// Optional here, unlike the required isAgain in GS2C_Beauty_First_Stage_Res, so false is
        /// not written and an absent tag reads as false.
        /// </summary>
        private bool _isAgain = default(bool);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isAgain", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isAgain
        {
            get { return _isAgain; }
            set { _isAgain = value; }
        }

        /// <summary>
        /// Getter-only list appended to on deserialize; empty rather than null when no entries are
        /// sent.
        /// </summary>
        private readonly List<Beauty_First_JudgerInfo> _judgerInfo = new List<Beauty_First_JudgerInfo>();
        [global::ProtoBuf.ProtoMember(5, Name=@"judgerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Beauty_First_JudgerInfo> judgerInfo
        {
            get { return _judgerInfo; }
        }
    }
}
