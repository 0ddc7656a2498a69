/*
 * Request message with one required int, seaId, in tag 1, encoded as key 0x08 and a plain varint,
 * which takes ten bytes for a negative id.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Enter_Port_Req")]
    public partial class Enter_Port_Req
    {
        public Enter_Port_Req() {}

        private int _seaId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"seaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int seaId
        {
            get { return _seaId; }
            set { _seaId = value; }
        }
    }
}
