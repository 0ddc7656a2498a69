/*
 * Defines a protobuf-net message carrying one required 64-bit roleId as field 1.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_Reconnection_Req")]
    public class C2GS_Reconnection_Req
    {
        
        public C2GS_Reconnection_Req() {}

        /// <summary>
        /// TwosComplement encodes the long as a plain varint, so a negative value takes ten bytes.
        /// </summary>
        private long _roleId;
        [ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = DataFormat.TwosComplement)]
        public long roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }
    }
}
