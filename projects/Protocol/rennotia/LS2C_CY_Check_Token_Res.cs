/*
 * Returns the outcome of a token check: a required error code and user id, plus optional token and
 * oid strings at fields 3 and 4.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LS2C_CY_Check_Token_Res")]
    public partial class LS2C_CY_Check_Token_Res
    {
        public LS2C_CY_Check_Token_Res() {}

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Unlike token and oid, cyUserID has no initializer, so it is null on a new instance until
        /// it is set or decoded.
        /// </summary>
        private string _cyUserID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cyUserID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string cyUserID
        {
            get { return _cyUserID; }
            set { _cyUserID = value; }
        }

        /// <summary>
        /// token and oid start empty rather than null; when equal to that default they are not
        /// written, and a reply without them leaves them empty.
        /// </summary>
        private string _token = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string token
        {
            get { return _token; }
            set { _token = value; }
        }

        private string _oid = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"oid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string oid
        {
            get { return _oid; }
            set { _oid = value; }
        }
    }
}
