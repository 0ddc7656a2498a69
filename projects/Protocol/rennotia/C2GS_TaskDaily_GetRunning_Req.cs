/*
 * Defines a protobuf-net message with one required integer taskCategory at tag 1.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_TaskDaily_GetRunning_Req")]
    public class C2GS_TaskDaily_GetRunning_Req
    {
        
        public C2GS_TaskDaily_GetRunning_Req() {}

        /// <summary>
        /// IsRequired keeps taskCategory on the wire even when 0.
        /// </summary>
        private int _taskCategory;
        [ProtoMember(1, IsRequired = true, Name=@"taskCategory", DataFormat = DataFormat.TwosComplement)]
        public int taskCategory
        {
            get { return _taskCategory; }
            set { _taskCategory = value; }
        }
    }
}
