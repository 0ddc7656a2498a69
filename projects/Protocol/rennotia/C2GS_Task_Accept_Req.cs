/*
 * Defines a protobuf-net message with three required fields: taskId (tag 1), an integer girlId
 * (tag 2) and a boolean isBranch (tag 3).
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_Task_Accept_Req")]
    public class C2GS_Task_Accept_Req
    {

        public C2GS_Task_Accept_Req() {}

        private int _taskId;
        [ProtoMember(1, IsRequired = true, Name=@"taskId", DataFormat = DataFormat.TwosComplement)]
        public int taskId
        {
            get { return _taskId; }
            set { _taskId = value; }
        }

        /// <summary>
        /// girlId is a 32-bit int here, unlike the 64-bit girlId in the shop and dating messages.
        /// </summary>
        private int _girlId;
        [ProtoMember(2, IsRequired = true, Name=@"girlId", DataFormat = DataFormat.TwosComplement)]
        public int girlId
        {
            get { return _girlId; }
            set { _girlId = value; }
        }

        /// <summary>
        /// isBranch goes out as a varint 0 or 1, and false is still written.
        /// </summary>
        private bool _isBranch;
        [ProtoMember(3, IsRequired = true, Name=@"isBranch", DataFormat = DataFormat.Default)]
        public bool isBranch
        {
            get { return _isBranch; }
            set { _isBranch = value; }
        }
    }
}
