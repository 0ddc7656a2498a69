/*
 * Returns a receipt status: a required error code and order id, plus an optional pay status and
 * goods id, each defaulting to 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Pay_Get_Appstore_Receipt_Status_Res")]
    public class GS2C_Pay_Get_Appstore_Receipt_Status_Res
    {
        public GS2C_Pay_Get_Appstore_Receipt_Status_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode;}
            set { _errorCode = value;}
        }
        /// <summary>
        /// orderId is required and starts null, so whoever builds the reply must set it; it has no
        /// empty-string fallback.
        /// </summary>
        private string _orderId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"orderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string orderId
        {
            get { return _orderId;}
            set { _orderId = value;}
        }
        /// <summary>
        /// payStatus and goodId read back as 0 when their tags are absent, because a 0 is never
        /// written; 0 therefore stands for both zero and not given.
        /// </summary>
        private int _payStatus = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"payStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int payStatus
        {
            get { return _payStatus;}
            set { _payStatus = value;}
        }
        private int _goodId = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"goodId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int goodId
        {
            get { return _goodId;}
            set { _goodId = value;}
        }
    }
}
