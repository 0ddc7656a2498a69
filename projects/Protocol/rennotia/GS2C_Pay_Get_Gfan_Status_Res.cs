/*
 * Returns a payment status with a required error code, a required order id and an optional pay
 * status. It uses the same tags 1 to 3 as the receipt-status reply but has no goods id.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Pay_Get_Gfan_Status_Res")]
    public class GS2C_Pay_Get_Gfan_Status_Res
    {
        public GS2C_Pay_Get_Gfan_Status_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode;}
            set { _errorCode = value;}
        }
        private string _orderId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"orderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string orderId
        {
            get { return _orderId;}
            set { _orderId = value;}
        }
        /// <summary>
        /// A payStatus of 0 is omitted on write and restored on read, so a receiver sees 0 whether
        /// the sender set it to 0 or left it out.
        /// </summary>
        private int _payStatus = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"payStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int payStatus
        {
            get { return _payStatus;}
            set { _payStatus = value;}
        }
    }
}
