/*
 * Defines a protobuf-net message carrying a single required integer taskId as field 1.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_TaskDaily_Complete_Req")]
    public class C2GS_TaskDaily_Complete_Req
    {

        public C2GS_TaskDaily_Complete_Req() {}

        /// <summary>
        /// The tag, not the property name, identifies taskId on the wire.
        /// </summary>
        private int _taskId;
        [ProtoMember(1, IsRequired = true, Name=@"taskId", DataFormat = DataFormat.TwosComplement)]
        public int taskId
        {
            get { return _taskId; }
            set { _taskId = value; }
        }
    }
}
