/*
 * Protobuf-net contract for a result reply: a required error code and contest number, then
 * optional rank, name, id, score and two reward fields, and a repeated list of Beauty_Contestant
 * sub-messages. Optional members equal to their DefaultValue are omitted on write and keep their
 * initializer on read, so a 0 rank or empty name can mean the tag was not sent at all. The
 * contestants list is created with the object and filled in place.
 */
using System;
using System.Collections.Generic;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Beauty_Fouth_Stage_Res")]
    public partial class GS2C_Beauty_Fouth_Stage_Res
    {
        public GS2C_Beauty_Fouth_Stage_Res() {}

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Required, so it is written even when 0.
        /// </summary>
        private int _contestNumber;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"contestNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int contestNumber
        {
            get { return _contestNumber; }
            set { _contestNumber = value; }
        }

        private int _rank = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        /// <summary>
        /// Initialized to an empty string, so reading it yields "" rather than null when tag 4 is
        /// missing.
        /// </summary>
        private string _girlName = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"girlName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string girlName
        {
            get { return _girlName; }
            set { _girlName = value; }
        }

        /// <summary>
        /// An int here, so values above 2147483647 cannot be carried; 0 when absent.
        /// </summary>
        private int _girlId = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int girlId
        {
            get { return _girlId; }
            set { _girlId = value; }
        }

        private int _score = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int score
        {
            get { return _score; }
            set { _score = value; }
        }

        /// <summary>
        /// rewardIngot and rewardMoney are separate amounts under tags 7 and 8, each written only
        /// when non-zero.
        /// </summary>
        private int _rewardIngot = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"rewardIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardIngot
        {
            get { return _rewardIngot; }
            set { _rewardIngot = value; }
        }

        private int _rewardMoney = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"rewardMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardMoney
        {
            get { return _rewardMoney; }
            set { _rewardMoney = value; }
        }

        /// <summary>
        /// Never null; entries are appended in the order they were encoded, and an empty list means
        /// none were sent.
        /// </summary>
        private readonly List<Beauty_Contestant> _contestants = new List<Beauty_Contestant>();
        [global::ProtoBuf.ProtoMember(9, Name=@"contestants", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Beauty_Contestant> contestants
        {
            get { return _contestants; }
        }
    }
}
