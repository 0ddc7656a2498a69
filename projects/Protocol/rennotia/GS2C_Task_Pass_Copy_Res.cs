/*
 * Carries a status code and a flat list of integer task identifiers, read and written by
 * protobuf-net.
 */
using rennotia;
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace rennotia
{
    [Serializable, ProtoContract(Name="GS2C_Task_Pass_Copy_Res")]
    public class GS2C_Task_Pass_Copy_Res
    {
        private int _errorCode;
        private readonly List<int> _taskIds = new List<int>();
        public GS2C_Task_Pass_Copy_Res()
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
        
        /// <summary>
        /// Not packed, so each id goes out as its own field-2 key followed by a varint. Duplicates
        /// are kept in order, and an empty list writes nothing.
        /// </summary>
        [ProtoMember(2, Name="taskIds", DataFormat=DataFormat.TwosComplement)]
        public List<int> taskIds
        {
            get
            {
                return this._taskIds;
            }
        }
    }
}
