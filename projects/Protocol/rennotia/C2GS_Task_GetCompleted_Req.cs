/*
 * Defines a protobuf-net message carrying one required 32-bit girlId at tag 1.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_Task_GetCompleted_Req")]
    public class C2GS_Task_GetCompleted_Req
    {
        
        public C2GS_Task_GetCompleted_Req() {}

        /// <summary>
        /// IsRequired writes girlId even when it is 0.
        /// </summary>
        private int _girlId;
        [ProtoMember(1, IsRequired = true, Name=@"girlId", DataFormat = DataFormat.TwosComplement)]
        public int girlId
        {
            get { return _girlId; }
            set { _girlId = value; }
        }
    }
}
