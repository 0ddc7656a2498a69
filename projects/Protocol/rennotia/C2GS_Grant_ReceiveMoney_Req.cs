using System;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// Empty request: the message type alone asks for the daily grant, so there are no fields to set.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2GS_Grant_ReceiveMoney_Req")]
    public class C2GS_Grant_ReceiveMoney_Req
    {
        
        public C2GS_Grant_ReceiveMoney_Req() {}
        
    }
}
