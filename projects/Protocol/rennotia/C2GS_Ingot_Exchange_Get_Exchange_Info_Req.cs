/*
 * Protobuf-net request that carries one exchange number.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Ingot_Exchange_Get_Exchange_Info_Req")]
    public partial class C2GS_Ingot_Exchange_Get_Exchange_Info_Req
    {
        public C2GS_Ingot_Exchange_Get_Exchange_Info_Req() {}

        private int _exchangeNumber;
        /// <summary>
        /// Same tag and encoding as in the exchange request, so one int value serves both message
        /// types.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"exchangeNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int exchangeNumber
        {
            get { return _exchangeNumber; }
            set { _exchangeNumber = value; }
        }
    }
}
