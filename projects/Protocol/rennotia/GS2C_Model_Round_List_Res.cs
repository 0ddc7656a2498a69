/*
 * Describes a reply that lists rounds. It holds an error code, an optional round type and a
 * repeated RoundInfo entry per round, each with theme and level ids, an entry flag and an entry
 * count. protobuf-net maps each property to the tag number in its ProtoMember attribute, so those
 * numbers, not the property names, must match the peer's contract.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Model_Round_List_Res")]
    public class GS2C_Model_Round_List_Res
    {
        public GS2C_Model_Round_List_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode;}
            set { _errorCode = value;}
        }
        /// <summary>
        /// The initializer and the DefaultValue both give 0. The writer leaves out a value equal to
        /// the attribute, and a reader that finds tag 2 absent keeps the initializer, so the two
        /// must stay equal for 0 to survive a round trip.
        /// </summary>
        private int _roundType = (int)0;
        [global::System.ComponentModel.DefaultValue((int)0)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roundType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int roundType
        {
            get { return _roundType;}
            set { _roundType = value;}
        }

        /// <summary>
        /// The list is readonly and has no setter, so protobuf-net fills this same instance while
        /// reading. It is never null, and an empty list puts nothing for tag 3 on the wire.
        /// </summary>
        private readonly List<RoundInfo> _roundInfo = new List<RoundInfo>();
		[ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roundInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<RoundInfo> roundInfo
		{
			get {return _roundInfo;}
		}

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoundInfo")]
        public class RoundInfo
        {
            public RoundInfo() {}
            
            private int _themeId;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"themeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int themeId
            {
                get { return _themeId;}
                set { _themeId = value;}
            }
            private int _levelId;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int levelId
            {
                get { return _levelId;}
                set { _levelId = value;}
            }
            private bool _canEnter;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"canEnter", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool canEnter
            {
                get { return _canEnter;}
                set { _canEnter = value;}
            }
            private int _canEnterCount;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"canEnterCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int canEnterCount
            {
                get { return _canEnterCount;}
                set { _canEnterCount = value;}
            }
        }
    }
}
