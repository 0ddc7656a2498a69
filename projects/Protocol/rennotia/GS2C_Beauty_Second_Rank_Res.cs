/*
 * Protobuf-net contract for a paged ranking reply: an error code, chart and page numbers, a theme
 * name, a single rank entry, a remaining count, a list of rank entries and two required type
 * fields. The single myRank entry and each rankRecord element share the nested rank class, so one
 * entry shape serves both. Optional members fall back to 0, "", null or an empty list when absent,
 * while errorCode, dataType and viewType are required and always written. protobuf-net matches
 * members by tag number, not by their position in the class.
 */
using System;
using System.Collections.Generic;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Beauty_Second_Rank_Res")]
    public partial class GS2C_Beauty_Second_Rank_Res
    {
        /// <summary>
        /// Parameterless constructor that protobuf-net calls before filling the members.
        /// </summary>
        public GS2C_Beauty_Second_Rank_Res() {}

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Reads 0 when absent and is not written when 0; the values it may take are not defined in
        /// this contract.
        /// </summary>
        private int _chartType = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"chartType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int chartType
        {
            get { return _chartType; }
            set { _chartType = value; }
        }

        /// <summary>
        /// nowPage and totalPage are independent optional ints; the contract does not enforce
        /// nowPage &lt;= totalPage, and both read 0 when not sent.
        /// </summary>
        private int _nowPage = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nowPage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int nowPage
        {
            get { return _nowPage; }
            set { _nowPage = value; }
        }

        private int _totalPage = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"totalPage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int totalPage
        {
            get { return _totalPage; }
            set { _totalPage = value; }
        }

        /// <summary>
        /// Empty string, never null, when tag 5 is absent.
        /// </summary>
        private string _themeName = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"themeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string themeName
        {
            get { return _themeName; }
            set { _themeName = value; }
        }

        /// <summary>
        /// Single rank sub-message under tag 6; null when absent, so check it before reading
        /// roleRank or roleScore.
        /// </summary>
        private GS2C_Beauty_Second_Rank_Res.rank _myRank = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"myRank", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GS2C_Beauty_Second_Rank_Res.rank myRank
        {
            get { return _myRank; }
            set { _myRank = value; }
        }

        /// <summary>
        /// Optional, 0 when absent and not written when 0.
        /// </summary>
        private int _remainVotingNum = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"remainVotingNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int remainVotingNum
        {
            get { return _remainVotingNum; }
            set { _remainVotingNum = value; }
        }

        /// <summary>
        /// List of rank entries under tag 8, appended in wire order; no sorting by roleRank is done
        /// here.
        /// </summary>
        private readonly List<GS2C_Beauty_Second_Rank_Res.rank> _rankRecord = new List<GS2C_Beauty_Second_Rank_Res.rank>();
        [global::ProtoBuf.ProtoMember(8, Name=@"rankRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<GS2C_Beauty_Second_Rank_Res.rank> rankRecord
        {
            get { return _rankRecord; }
        }

        /// <summary>
        /// Required ints declared after the list; protobuf-net writes members in tag order, so on
        /// the wire they follow all tag-8 entries, with key byte 0x48 for tag 9 and 0x50 for tag
        /// 10.
        /// </summary>
        private int _dataType;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"dataType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int dataType
        {
            get { return _dataType; }
            set { _dataType = value; }
        }

        private int _viewType;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"viewType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int viewType
        {
            get { return _viewType; }
            set { _viewType = value; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"rank")]
        public partial class rank
        {
            /// <summary>
            /// Called by protobuf-net for the tag-6 value and for each tag-8 entry before that
            /// entry's fields are filled.
            /// </summary>
            public rank() {}

            /// <summary>
            /// roleId is a long while girlId is an int; varint size follows the value, so a value
            /// below 128 takes one byte after the key.
            /// </summary>
            private long _roleId;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long roleId
            {
                get { return _roleId; }
                set { _roleId = value; }
            }

            /// <summary>
            /// Required strings without initializers, so roleName and girlName are null on a new
            /// instance until set or read.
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

            /// <summary>
            /// roleRank and roleScore are required and always written, even at 0.
            /// </summary>
            private int _roleRank;
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"roleRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int roleRank
            {
                get { return _roleRank; }
                set { _roleRank = value; }
            }

            private int _roleScore;
            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"roleScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int roleScore
            {
                get { return _roleScore; }
                set { _roleScore = value; }
            }

            /// <summary>
            /// Optional, so false is not written and an absent tag reads false.
            /// </summary>
            private bool _isFriend = default(bool);
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"isFriend", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(default(bool))]
            public bool isFriend
            {
                get { return _isFriend; }
                set { _isFriend = value; }
            }

            /// <summary>
            /// Unpacked repeated ints, one tag-8 key per item inside this sub-message; this tag 8
            /// is separate from the outer rankRecord tag 8 because each sub-message has its own tag
            /// numbers.
            /// </summary>
            private readonly List<int> _itemList = new List<int>();
            [global::ProtoBuf.ProtoMember(8, Name=@"itemList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public List<int> itemList
            {
                get { return _itemList; }
            }
        }
    }
}
