/*
 * Tells whether a server can be entered, as an error code plus an optional tip string at fields 1
 * and 2.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LS2C_Check_Server_Can_Enter_Res")]
    public partial class LS2C_Check_Server_Can_Enter_Res
    {
        public LS2C_Check_Server_Can_Enter_Res() {}

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// tip starts empty and keeps that value when field 2 is absent, so callers get a string
        /// rather than null.
        /// </summary>
        private string _tip = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string tip
        {
            get { return _tip; }
            set { _tip = value; }
        }
    }
}
