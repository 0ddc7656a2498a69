/*
 * Describes one contestant entry as a protobuf-net contract. It has five required scalars and
 * strings, an optional rank and a repeated integer list. The required members are written whatever
 * their value. Rank is skipped when it is 0, and the list writes one entry per element.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Beauty_Contestant")]
    public class Beauty_Contestant
    {
        /// <summary>
        /// IsRequired = true with no DefaultValue, so protobuf-net writes this field even when it
        /// is 0.
        /// </summary>
        private long _roleId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }
        /// <summary>
        /// The required strings have no initializer, so they are null on a new instance rather than
        /// empty.
        /// </summary>
        private string _roleName;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string roleName
        {
            get { return _roleName; }
            set { _roleName = value; }
        }
        private int _girlId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int girlId
        {
            get { return _girlId; }
            set { _girlId = value; }
        }
        private string _girlName;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"girlName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string girlName
        {
            get { return _girlName; }
            set { _girlName = value; }
        }
        private int _score;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int score
        {
            get { return _score; }
            set { _score = value; }
        }
        /// <summary>
        /// This is the only optional scalar here, and a rank of 0 is not serialized.
        /// </summary>
        private int _rank = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        /// <summary>
        /// The list is not marked packed, so each int is written with its own tag 7 key; a list of
        /// [3, 7] yields two key-value pairs. It has no setter, so decoding appends to it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _itemList = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(7, Name=@"itemList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> itemList
        {
            get { return _itemList; }
        }
    }
}
