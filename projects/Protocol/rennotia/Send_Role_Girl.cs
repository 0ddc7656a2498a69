/*
 * Carries a protobuf-net message with a required reasonCode and a repeated list of Role_Girl
 * entries. The list always exists and is filled in place when decoded.
 */
using System;
using System.Collections.Generic;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Send_Role_Girl")]
    public partial class Send_Role_Girl
    {
        public Send_Role_Girl() {}

        private int _reasonCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"reasonCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int reasonCode
        {
            get { return _reasonCode; }
            set { _reasonCode = value; }
        }

        /// <summary>
        /// Has no setter, so readers append to this instance. Each element is a length-prefixed
        /// nested message under field 2.
        /// </summary>
        private readonly List<Role_Girl> _roleGirlList = new List<Role_Girl>();
        [global::ProtoBuf.ProtoMember(2, Name=@"roleGirlList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Role_Girl> roleGirlList
        {
            get { return _roleGirlList; }
        }
    }
}
