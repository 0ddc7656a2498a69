/*
 * Defines a protobuf-net message with one required integer, loginDay, written as field 1 using
 * plain varint encoding.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_Receive_Login_Package_Req")]
    public class C2GS_Receive_Login_Package_Req
    {
        
        public C2GS_Receive_Login_Package_Req() {}
        
        private int _loginDay;
        /// <summary>
        /// IsRequired makes protobuf-net write the value even when it is 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"loginDay", DataFormat = DataFormat.TwosComplement)]
        public int loginDay
        {
            get { return _loginDay; }
            set { _loginDay = value; }
        }
    }
}
