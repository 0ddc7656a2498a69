/*
 * Defines a protobuf-net message with two required 64-bit identifiers, datingId as field 1 and
 * girlId as field 2.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_Reminder_To_Dating_Req")]
    public class C2GS_Reminder_To_Dating_Req
    {
        
        public C2GS_Reminder_To_Dating_Req() {}

        private long _datingId;
        [ProtoMember(1, IsRequired = true, Name=@"datingId", DataFormat = DataFormat.TwosComplement)]
        public long datingId
        {
            get { return _datingId; }
            set { _datingId = value; }
        }

        /// <summary>
        /// girlId is a long here, while the Task messages declare their girlId as int.
        /// </summary>
        private long _girlId;
        [ProtoMember(2, IsRequired = true, Name=@"girlId", DataFormat = DataFormat.TwosComplement)]
        public long girlId
        {
            get { return _girlId; }
            set { _girlId = value; }
        }
    }
}
