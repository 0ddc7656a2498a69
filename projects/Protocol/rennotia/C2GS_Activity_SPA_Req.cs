/*
 * Request of four required fields, tags 1 to 4: an int activity id, a long girl id and two int
 * amounts. All are IsRequired, so protobuf-net writes each one even at 0, and a fresh instance
 * sends four zeros until the caller sets them.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Activity_SPA_Req")]
    public partial class C2GS_Activity_SPA_Req
    {
        public C2GS_Activity_SPA_Req() {}

        private int _activityId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int activityId
        {
            get { return _activityId; }
            set { _activityId = value; }
        }

        /// <summary>
        /// Tag 2 is a 64-bit varint, so ids beyond int range fit here, unlike the int activityId.
        /// </summary>
        private long _roleGirlId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roleGirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleGirlId
        {
            get { return _roleGirlId; }
            set { _roleGirlId = value; }
        }

        /// <summary>
        /// addIntimacy and addCharm go out exactly as set. Nothing here keeps them non-negative,
        /// and a negative amount costs ten bytes.
        /// </summary>
        private int _addIntimacy;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"addIntimacy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int addIntimacy
        {
            get { return _addIntimacy; }
            set { _addIntimacy = value; }
        }

        private int _addCharm;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"addCharm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int addCharm
        {
            get { return _addCharm; }
            set { _addCharm = value; }
        }
    }
}
