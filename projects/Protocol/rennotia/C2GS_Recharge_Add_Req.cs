/*
 * Defines a protobuf-net message carrying an amount, a channelId and an orderId string, all
 * required, plus an optional point value in field 4.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_Recharge_Add_Req")]
    public class C2GS_Recharge_Add_Req
    {
        /// <summary>
        /// The public parameterless constructor lets protobuf-net create the instance before it
        /// sets the fields from the stream.
        /// </summary>
        public C2GS_Recharge_Add_Req() {}

        private int _amount;
        [ProtoMember(1, IsRequired = true, Name=@"amount", DataFormat = DataFormat.TwosComplement)]
        public int amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        private int _channelId;
        [ProtoMember(2, IsRequired = true, Name=@"channelId", DataFormat = DataFormat.TwosComplement)]
        public int channelId
        {
            get { return _channelId; }
            set { _channelId = value; }
        }
        
        /// <summary>
        /// DataFormat.Default writes orderId as a length-prefixed UTF-8 string under tag 3.
        /// </summary>
        private string _orderId;
        [ProtoMember(3, IsRequired = true, Name=@"orderId", DataFormat = DataFormat.Default)]
        public string orderId
        {
            get { return _orderId; }
            set { _orderId = value; }
        }

        /// <summary>
        /// Because point is not required and its DefaultValue is 0, protobuf-net omits it when 0
        /// and reads a missing field back as 0.
        /// </summary>
        private int _point = default(int);
        [ProtoMember(4, IsRequired = false, Name=@"point", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int point
        {
            get { return _point; }
            set { _point = value; }
        }
    }
}
