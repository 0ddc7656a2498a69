/*
 * Returns the result of an order request: a required error code and three optional strings for the
 * order id, an auth code and isProduction, each defaulting to an empty string.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Pay_Add_Order_Res")]
    public class GS2C_Pay_Add_Order_Res
    {
        public GS2C_Pay_Add_Order_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode;}
            set { _errorCode = value;}
        }
        /// <summary>
        /// Each string initializer equals its DefaultValue of "", so an empty value is not written
        /// and an absent tag reads back as "", never null.
        /// </summary>
        private string _orderId = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"orderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string orderId
        {
            get { return _orderId;}
            set { _orderId = value;}
        }
        private string _myCarAuthCode = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"myCarAuthCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string myCarAuthCode
        {
            get { return _myCarAuthCode;}
            set { _myCarAuthCode = value;}
        }
        /// <summary>
        /// isProduction is a string, not a bool, so callers compare its text; its format is set by
        /// the sender, not by this class.
        /// </summary>
        private string _isProduction = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isProduction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string isProduction
        {
            get { return _isProduction;}
            set { _isProduction = value;}
        }
    }
}
