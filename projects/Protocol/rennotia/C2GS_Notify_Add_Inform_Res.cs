/*
 * Carries a reply with three required members: an integer error code, an integer inform type and a
 * message string, under protobuf-net tags 1 to 3.
 */
using System;
using ProtoBuf;
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Notify_Add_Inform_Res")]
    public class C2GS_Notify_Add_Inform_Res
    {
        public C2GS_Notify_Add_Inform_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode;}
            set { _errorCode = value;}
        }
        private int _informType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"informType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int informType
        {
            get { return _informType;}
            set { _informType = value;}
        }
        /// <summary>
        /// _message starts as null, not as an empty string like the optional strings in the other
        /// replies, so callers should allow for null when tag 3 never arrives.
        /// </summary>
        private string _message;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string message
        {
            get { return _message;}
            set { _message = value;}
        }
    }
}
