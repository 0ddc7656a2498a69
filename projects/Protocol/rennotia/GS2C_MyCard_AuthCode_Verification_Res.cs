/*
 * Reports a verification result with a required error code, a required success flag and an
 * optional order id string.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_MyCard_AuthCode_Verification_Res")]
    public class GS2C_MyCard_AuthCode_Verification_Res
    {
        public GS2C_MyCard_AuthCode_Verification_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode;}
            set { _errorCode = value;}
        }
        /// <summary>
        /// isSuccess travels apart from errorCode, and because it is required protobuf-net writes
        /// it even when false, so a receiver can read each value on its own.
        /// </summary>
        private bool _isSuccess;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"isSuccess", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isSuccess
        {
            get { return _isSuccess;}
            set { _isSuccess = value;}
        }
        /// <summary>
        /// The empty-string initializer matches the DefaultValue, so an empty order id is not
        /// written and an absent tag 3 reads back as an empty string, never null.
        /// </summary>
        private string _orderId = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"orderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string orderId
        {
            get { return _orderId;}
            set { _orderId = value;}
        }
    }
}
