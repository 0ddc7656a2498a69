/*
 * Reports a card state: a required error code, an optional receive count and reward amount, and
 * optional long start and end times. Every optional member defaults to 0 and a 0 is not written,
 * so a reply in which none of them was set carries only tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Pay_Card_Month_Res")]
    public class GS2C_Pay_Card_Month_Res
    {
        public GS2C_Pay_Card_Month_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode;}
            set { _errorCode = value;}
        }
        /// <summary>
        /// receiveCount and rewardIngot are plain ints written as varints. A negative value costs
        /// ten bytes, while 0 costs none because it is omitted.
        /// </summary>
        private int _receiveCount = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"receiveCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int receiveCount
        {
            get { return _receiveCount;}
            set { _receiveCount = value;}
        }
        private int _rewardIngot = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rewardIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardIngot
        {
            get { return _rewardIngot;}
            set { _rewardIngot = value;}
        }
        /// <summary>
        /// The start and end times are longs, so values past the int limit of 2147483647 still fit.
        /// This class does no checking between them, so any ordering rule belongs to the code that
        /// fills or reads them.
        /// </summary>
        private long _cardStartTime = default(long);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cardStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long cardStartTime
        {
            get { return _cardStartTime;}
            set { _cardStartTime = value;}
        }
        private long _cardEndTime = default(long);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"cardEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long cardEndTime
        {
            get { return _cardEndTime;}
            set { _cardEndTime = value;}
        }
    }
}
