/*
 * Reply with a required errorCode in tag 1 and an optional Sea_Port in tag 2.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Enter_Port_Res")]
    public partial class Enter_Port_Res
    {
        public Enter_Port_Res() {}

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Stays null when tag 2 is absent from the reply; when present, it arrives as a nested
        /// length-delimited message.
        /// </summary>
        private Sea_Port _seaPort = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"seaPort", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Sea_Port seaPort
        {
            get { return _seaPort; }
            set { _seaPort = value; }
        }
    }
}
