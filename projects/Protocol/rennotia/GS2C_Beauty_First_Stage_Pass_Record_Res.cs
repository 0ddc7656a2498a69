/*
 * Protobuf-net contract for a reply that returns an error code and a list of nested PassRecord
 * sub-messages, each with a round, theme id, theme name and score. The outer list is created with
 * the object and filled in place during deserialization. Each shown record field is marked
 * required, so protobuf-net writes it even when it holds 0.
 */
using System;
using System.Collections.Generic;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Beauty_First_Stage_Pass_Record_Res")]
    public partial class GS2C_Beauty_First_Stage_Pass_Record_Res
    {
        /// <summary>
        /// Parameterless constructor that protobuf-net calls to create the object before filling
        /// its members.
        /// </summary>
        public GS2C_Beauty_First_Stage_Pass_Record_Res() {}

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Never null; records are appended in wire order, so an empty list means none were sent.
        /// </summary>
        private readonly List<GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord> _record = new List<GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord>();
        [global::ProtoBuf.ProtoMember(2, Name=@"record", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord> record
        {
            get { return _record; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PassRecord")]
        public partial class PassRecord
        {
            public PassRecord() {}

            private int _round;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int round
            {
                get { return _round; }
                set { _round = value; }
            }

            private int _themeId;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"themeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int themeId
            {
                get { return _themeId; }
                set { _themeId = value; }
            }

            /// <summary>
            /// No initializer, so unlike strings set to "" in other contracts this stays null until
            /// assigned or read from tag 3.
            /// </summary>
            private string _themeName;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"themeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string themeName
            {
                get { return _themeName; }
                set { _themeName = value; }
            }

            private int _score;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int score
            {
                get { return _score; }
                set { _score = value; }
            }
        }
    }
}
