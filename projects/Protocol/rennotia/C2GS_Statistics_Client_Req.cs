/*
 * Defines a protobuf-net message holding a required 64-bit requestTime and a repeated list of
 * clientAction strings.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_Statistics_Client_Req")]
    public class C2GS_Statistics_Client_Req
    {
        
        public C2GS_Statistics_Client_Req() {}

        private long _requestTime;
        [ProtoMember(1, IsRequired = true, Name=@"requestTime", DataFormat = DataFormat.TwosComplement)]
        public long requestTime
        {
            get { return _requestTime; }
            set { _requestTime = value; }
        }

        /// <summary>
        /// The list is readonly and created up front, so protobuf-net appends decoded strings to
        /// it; an empty list writes nothing for tag 2.
        /// </summary>
        private readonly List<string> _clientAction = new List<string>();
        [ProtoMember(2, Name=@"clientAction", DataFormat = DataFormat.Default)]
        public List<string> clientAction
        {
            get { return _clientAction; }
        }
    }
}
