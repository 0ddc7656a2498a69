/*
 * Protobuf-net contract for a reply with an error code and two lists of the same nested RecordInfo
 * type under tags 2 and 3; protobuf-net routes each entry by its tag, so entries never mix between
 * the lists. Each RecordInfo is a length-prefixed sub-message whose shown scalar and string fields
 * are marked required and so always written, plus a repeated int list. Both outer lists and the
 * inner list are created with their objects and filled in place.
 */
using System;
using System.Collections.Generic;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Beauty_History_Record_Res")]
    public partial class GS2C_Beauty_History_Record_Res
    {
        public GS2C_Beauty_History_Record_Res() {}

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Receives only tag-2 entries; empty when none are sent.
        /// </summary>
        private readonly List<GS2C_Beauty_History_Record_Res.RecordInfo> _myList = new List<GS2C_Beauty_History_Record_Res.RecordInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"myList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<GS2C_Beauty_History_Record_Res.RecordInfo> myList
        {
            get { return _myList; }
        }

        /// <summary>
        /// Same element type as myList, told apart solely by tag 3, so changing either tag number
        /// would move entries between the lists.
        /// </summary>
        private readonly List<GS2C_Beauty_History_Record_Res.RecordInfo> _championList = new List<GS2C_Beauty_History_Record_Res.RecordInfo>();
        [global::ProtoBuf.ProtoMember(3, Name=@"championList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<GS2C_Beauty_History_Record_Res.RecordInfo> championList
        {
            get { return _championList; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RecordInfo")]
        public partial class RecordInfo
        {
            public RecordInfo() {}

            private int _girlId;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int girlId
            {
                get { return _girlId; }
                set { _girlId = value; }
            }

            private int _contestNumber;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"contestNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int contestNumber
            {
                get { return _contestNumber; }
                set { _contestNumber = value; }
            }

            /// <summary>
            /// Raw long value; no unit or epoch conversion is applied here.
            /// </summary>
            private long _contestStartTime;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"contestStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long contestStartTime
            {
                get { return _contestStartTime; }
                set { _contestStartTime = value; }
            }

            /// <summary>
            /// Int under tag 4, separate from the themeName string under tag 5; the contract does
            /// not check that the two agree.
            /// </summary>
            private int _themeNumber;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"themeNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int themeNumber
            {
                get { return _themeNumber; }
                set { _themeNumber = value; }
            }

            /// <summary>
            /// Required strings with no initializer start null, so themeName, roleName and girlName
            /// are null on a fresh object until set or read.
            /// </summary>
            private string _themeName;
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"themeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string themeName
            {
                get { return _themeName; }
                set { _themeName = value; }
            }

            private string _roleName;
            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string roleName
            {
                get { return _roleName; }
                set { _roleName = value; }
            }

            private string _girlName;
            [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"girlName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string girlName
            {
                get { return _girlName; }
                set { _girlName = value; }
            }

            /// <summary>
            /// Required, so the rank is written even when 0.
            /// </summary>
            private int _rank;
            [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int rank
            {
                get { return _rank; }
                set { _rank = value; }
            }

            /// <summary>
            /// Repeated ints written unpacked, one tag-9 entry per item, so 3 items cost 3 key
            /// bytes plus their varints.
            /// </summary>
            private readonly List<int> _itemList = new List<int>();
            [global::ProtoBuf.ProtoMember(9, Name=@"itemList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public List<int> itemList
            {
                get { return _itemList; }
            }
        }
    }
}
