/*
 * Returns one ranking list as a protobuf-net message: errorCode, the rank type, repeated
 * Rank_Detail rows and nextRefreshTime. The row list is read-only and created in the constructor,
 * so the deserializer appends decoded rows to it.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace rennotia
{
    [ProtoContract(Name="GS2C_Rank_List_Res")]
    [Serializable]
    public class GS2C_Rank_List_Res
    {
        private int _errorCode;
        private int _rankType;
        private readonly List<Rank_Detail> _rankDetail;
        private int _nextRefreshTime;

        public GS2C_Rank_List_Res()
        {
            this._rankType = 0;
            this._rankDetail = new List<Rank_Detail>();
            this._nextRefreshTime = 0;
        }
    
        [ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return this._errorCode; }
            set { this._errorCode = value; }
        }
    
        [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="rankType", DataFormat=DataFormat.TwosComplement)]
        public int rankType
        {
            get { return this._rankType; }
            set { this._rankType = value; }
        }
    
        /// <summary>
        /// Each Rank_Detail is a separate tag-3 entry and is appended in wire order. The list is
        /// empty, not null, when no rows arrive.
        /// </summary>
        [ProtoMember(3, Name="rankDetail", DataFormat=DataFormat.Default)]
        public List<Rank_Detail> rankDetail
        {
            get { return this._rankDetail; }
        }
    
        /// <summary>
        /// This is an int, so its value is limited to the 32-bit range. A 0 is not written, and the
        /// reader then keeps the constructor's 0.
        /// </summary>
        [DefaultValue(0), ProtoMember(4, IsRequired=false, Name="nextRefreshTime", DataFormat=DataFormat.TwosComplement)]
        public int nextRefreshTime
        {
            get { return this._nextRefreshTime; }
            set { this._nextRefreshTime = value; }
        }
    }
}
