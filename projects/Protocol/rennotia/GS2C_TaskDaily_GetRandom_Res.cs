/*
 * Defines a protobuf-net reply with a required errorCode, seven optional int fields under tags 2
 * to 8, and a repeated list of TaskDaily_Mes entries under tag 9. TaskDaily_Mes is declared
 * elsewhere and is written as one nested, length-prefixed message per list entry. Every optional
 * int has a DefaultValue of zero, so the receiver cannot tell a field sent as zero from one that
 * was never set. Several names match those in GS2C_TaskDaily_GetRunning_Res, but under different
 * tag numbers, so neither message can be decoded as the other.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GS2C_TaskDaily_GetRandom_Res")]
    public class GS2C_TaskDaily_GetRandom_Res
    {
        public GS2C_TaskDaily_GetRandom_Res() { }

        private int _errorCode;
        /// <summary>
        /// Tag 1 is always written because IsRequired is true. It has no DefaultValue attribute,
        /// so, unlike the optional ints below, zero is not treated as something to skip.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private int _refreshType = default(int);
        /// <summary>
        /// Each optional int from here through tag 8 is written only when it is non-zero, as a
        /// varint where a negative value costs ten bytes. An absent tag reads back as zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"refreshType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int refreshType
        {
            get { return _refreshType; }
            set { _refreshType = value; }
        }
        private int _taskId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int taskId
        {
            get { return _taskId; }
            set { _taskId = value; }
        }
        private int _acceptNumber = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"acceptNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int acceptNumber
        {
            get { return _acceptNumber; }
            set { _acceptNumber = value; }
        }
        private int _refreshOneCount = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"refreshOneCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int refreshOneCount
        {
            get { return _refreshOneCount; }
            set { _refreshOneCount = value; }
        }
        private int _refreshOneCost = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"refreshOneCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int refreshOneCost
        {
            get { return _refreshOneCost; }
            set { _refreshOneCost = value; }
        }
        private int _getMoreCount = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"getMoreCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int getMoreCount
        {
            get { return _getMoreCount; }
            set { _getMoreCount = value; }
        }
        private int _getMoreCost = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"getMoreCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int getMoreCost
        {
            get { return _getMoreCost; }
            set { _getMoreCost = value; }
        }
        /// <summary>
        /// Tag 9 is repeated and has no setter. protobuf-net adds each decoded TaskDaily_Mes to
        /// this existing list in wire order. An empty list sends nothing, and the receiver then
        /// sees an empty list, not null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TaskDaily_Mes> _tasks = new global::System.Collections.Generic.List<TaskDaily_Mes>();
        [global::ProtoBuf.ProtoMember(9, Name = @"tasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TaskDaily_Mes> tasks
        {
            get { return _tasks; }
        }
    }
}
