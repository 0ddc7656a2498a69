/*
 * Defines a protobuf-net reply with a required errorCode, eight optional int fields, one optional
 * long, and a repeated list of TaskDaily_Mes entries under tag 10. The fields share names with
 * GS2C_TaskDaily_GetRandom_Res, but each shared name sits one tag higher here: refreshOneCount is
 * tag 6 here and tag 5 there. The two messages are therefore not interchangeable on the wire. All
 * optional fields default to zero, are left out when zero, and read back as zero when absent.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GS2C_TaskDaily_GetRunning_Res")]
    public class GS2C_TaskDaily_GetRunning_Res
    {
        public GS2C_TaskDaily_GetRunning_Res() { }

        private int _errorCode;
        /// <summary>
        /// Required, so it is written even when zero. Zero is still a real value on the wire here,
        /// never an omitted field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private int _taskCategory = default(int);
        /// <summary>
        /// taskCategory, maxNumber and acceptNumber are separate optional ints. Nothing in the
        /// message ties acceptNumber to maxNumber, so any limit between them has to be checked by
        /// the code that fills or reads the message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"taskCategory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int taskCategory
        {
            get { return _taskCategory; }
            set { _taskCategory = value; }
        }
        private int _maxNumber = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"maxNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int maxNumber
        {
            get { return _maxNumber; }
            set { _maxNumber = value; }
        }
        private int _acceptNumber = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"acceptNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int acceptNumber
        {
            get { return _acceptNumber; }
            set { _acceptNumber = value; }
        }
        private long _nowTime = default(long);
        /// <summary>
        /// The only 64-bit field in the message. TwosComplement keeps it a plain varint, so any
        /// non-negative value up to 2^63-1 needs at most nine bytes, while any negative value takes
        /// ten. An absent tag 5 reads back as zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"nowTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long nowTime
        {
            get { return _nowTime; }
            set { _nowTime = value; }
        }
        private int _refreshOneCount = default(int);
        /// <summary>
        /// From tag 6 onward the numbering is one higher than in the GetRandom reply. A new field
        /// added to one message must not assume the other message uses the same tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"refreshOneCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int refreshOneCount
        {
            get { return _refreshOneCount; }
            set { _refreshOneCount = value; }
        }
        private int _refreshOneCost = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"refreshOneCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int refreshOneCost
        {
            get { return _refreshOneCost; }
            set { _refreshOneCost = value; }
        }
        private int _getMoreCount = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"getMoreCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int getMoreCount
        {
            get { return _getMoreCount; }
            set { _getMoreCount = value; }
        }
        private int _getMoreCost = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"getMoreCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int getMoreCost
        {
            get { return _getMoreCost; }
            set { _getMoreCost = value; }
        }
        /// <summary>
        /// Tag 10, with no setter. Decoded entries are appended to this list in the order they
        /// arrive, each as its own length-prefixed TaskDaily_Mes. An empty list writes nothing and
        /// reads back as an empty list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TaskDaily_Mes> _tasks = new global::System.Collections.Generic.List<TaskDaily_Mes>();
        [global::ProtoBuf.ProtoMember(10, Name = @"tasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TaskDaily_Mes> tasks
        {
            get { return _tasks; }
        }
    }
}
