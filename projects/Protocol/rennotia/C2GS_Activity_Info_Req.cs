/*
 * Request with one required int activity id at tag 1. IsRequired makes protobuf-net write it even
 * when it is 0, so the field is always present.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Activity_Info_Req")]
    public partial class C2GS_Activity_Info_Req
    {
        public C2GS_Activity_Info_Req() {}

        private int _activityId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int activityId
        {
            get { return _activityId; }
            set { _activityId = value; }
        }
    }
}
