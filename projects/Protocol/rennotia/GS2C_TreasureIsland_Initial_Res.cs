/*
 * Carries a status code and two lists of sub-messages, read and written by protobuf-net: item
 * entries under tag 2 and log entries under tag 3. Every field in both nested types is required,
 * so zero values are written instead of dropped. The outer class creates both lists once, and
 * decoding appends into them.
 */
using rennotia;
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace rennotia
{
    [Serializable, ProtoContract(Name="GS2C_TreasureIsland_Initial_Res")]
    public class GS2C_TreasureIsland_Initial_Res
    {
        private int _errorCode;
        /// <summary>
        /// Readonly and initialized because protobuf-net adds each decoded entry to the list the
        /// getter returns. Entries stay in wire order, duplicates included.
        /// </summary>
        private readonly List<Treasure_Dic> _treasureDics = new List<Treasure_Dic>();
        private readonly List<Treasure_Log_Global> _treasureGlobalLogs = new List<Treasure_Log_Global>();
        public GS2C_TreasureIsland_Initial_Res()
        {
        }
        
        [ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode
        {
            get
            {
                return this._errorCode;
            }
            set
            {
                this._errorCode = value;
            }
        }
        
        [ProtoMember(2, Name="treasureDics", DataFormat=DataFormat.Default)]
        public List<GS2C_TreasureIsland_Initial_Res.Treasure_Dic> treasureDics
        {
            get
            {
                return this._treasureDics;
            }
        }
        
        /// <summary>
        /// Each log entry is length-prefixed under key byte 0x1A. An empty list writes nothing.
        /// </summary>
        [ProtoMember(3, Name="treasureGlobalLogs", DataFormat=DataFormat.Default)]
        public List<GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global> treasureGlobalLogs
        {
            get
            {
                return this._treasureGlobalLogs;
            }
        }
        
        /// <summary>
        /// Pairs a role name string with an integer prize id. Both are required, so a 0 id is
        /// written explicitly.
        /// </summary>
        [Serializable, ProtoContract(Name="Treasure_Log_Global")]
        public class Treasure_Log_Global
        {
            private string _roleName;
            private int _hitPrizeId;
            public Treasure_Log_Global()
            {
            }
            
            [ProtoMember(1, IsRequired=true, Name="roleName", DataFormat=DataFormat.Default)]
            public string roleName
            {
                get
                {
                    return this._roleName;
                }
                set
                {
                    this._roleName = value;
                }
            }
            
            [ProtoMember(2, IsRequired=true, Name="hitPrizeId", DataFormat=DataFormat.TwosComplement)]
            public int hitPrizeId
            {
                get
                {
                    return this._hitPrizeId;
                }
                set
                {
                    this._hitPrizeId = value;
                }
            }
        }
        
        /// <summary>
        /// Item entry of four required ints. Each is sent as a varint even when it is 0, under tags
        /// 1 to 4 local to this sub-message.
        /// </summary>
        [Serializable, ProtoContract(Name="Treasure_Dic")]
        public class Treasure_Dic
        {
            private int _itemId;
            private int _itemNum;
            private int _prizePosition;
            private int _quality;
            public Treasure_Dic()
            {
            }
            
            [ProtoMember(1, IsRequired=true, Name="itemId", DataFormat=DataFormat.TwosComplement)]
            public int itemId
            {
                get
                {
                    return this._itemId;
                }
                set
                {
                    this._itemId = value;
                }
            }
            
            [ProtoMember(2, IsRequired=true, Name="itemNum", DataFormat=DataFormat.TwosComplement)]
            public int itemNum
            {
                get
                {
                    return this._itemNum;
                }
                set
                {
                    this._itemNum = value;
                }
            }
            
            /// <summary>
            /// Nothing in this class ties prizePosition to the entry's index in treasureDics; the
            /// two are carried separately.
            /// </summary>
            [ProtoMember(3, IsRequired=true, Name="prizePosition", DataFormat=DataFormat.TwosComplement)]
            public int prizePosition
            {
                get
                {
                    return this._prizePosition;
                }
                set
                {
                    this._prizePosition = value;
                }
            }
            
            [ProtoMember(4, IsRequired=true, Name="quality", DataFormat=DataFormat.TwosComplement)]
            public int quality
            {
                get
                {
                    return this._quality;
                }
                set
                {
                    this._quality = value;
                }
            }
        }
    }
}
