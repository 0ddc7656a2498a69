/*
 * Request message with one required int, seaId, in tag 1 as a plain varint; a seaId of 5 encodes
 * as the two bytes 08 05.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Elite_Copy_Refresh_Req")]
    public partial class Elite_Copy_Refresh_Req
    {
        public Elite_Copy_Refresh_Req() {}

        private int _seaId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"seaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int seaId
        {
            get { return _seaId; }
            set { _seaId = value; }
        }
    }
}
