/*
 * Defines a protobuf-net message with one required integer, Subject_Type, at tag 1.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_Subject_Get_Req")]
    public class C2GS_Subject_Get_Req
    {
        
        public C2GS_Subject_Get_Req() {}

        /// <summary>
        /// The contract name keeps the Subject_Type casing; only tag 1 travels on the wire.
        /// </summary>
        private int _Subject_Type;
        [ProtoMember(1, IsRequired = true, Name=@"Subject_Type", DataFormat = DataFormat.TwosComplement)]
        public int Subject_Type
        {
            get { return _Subject_Type; }
            set { _Subject_Type = value; }
        }
    }
}
