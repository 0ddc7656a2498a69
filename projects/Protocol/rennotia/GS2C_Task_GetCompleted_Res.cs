/*
 * Defines a protobuf-net reply with a required errorCode at tag 1 and a repeated list of int task
 * ids at tag 2. It uses no DefaultValue attributes, which is why the System.ComponentModel import
 * is absent here.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GS2C_Task_GetCompleted_Res")]
    public class GS2C_Task_GetCompleted_Res
    {
        public GS2C_Task_GetCompleted_Res() { }

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private readonly global::System.Collections.Generic.List<int> _taskIds = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Without IsPacked, each id is written as its own tag 2 varint entry. Order and duplicates
        /// are both preserved, and an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"taskIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> taskIds
        {
            get { return _taskIds; }
        }
    }
}
