/*
 * Protobuf-net request that carries a job id and an int named diamondJob, both required.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Job_Invite_Req")]
    public partial class C2GS_Job_Invite_Req
    {
        public C2GS_Job_Invite_Req() {}

        private int _jobId;
        /// <summary>
        /// Tag 1, key byte 0x08.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"jobId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int jobId
        {
            get { return _jobId; }
            set { _jobId = value; }
        }

        private int _diamondJob;
        /// <summary>
        /// This is an int, not a bool, so it is written as a varint under key byte 0x10. Any
        /// numeric value fits.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"diamondJob", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int diamondJob
        {
            get { return _diamondJob; }
            set { _diamondJob = value; }
        }
    }
}
