/*
 * Defines a protobuf-net contract with eight required members at tags 1 to 8 and two optional ones
 * at tags 9 and 10. The required block is always emitted, including zeros. The trailing cloth
 * string and integer are omitted when they hold their defaults of "" and 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Beauty_First_JoinInfo")]
    public class Beauty_First_JoinInfo
    {
        private int _round;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int round
        {
            get { return _round; }
            set { _round = value; }
        }
        private int _themeId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"themeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int themeId
        {
            get { return _themeId; }
            set { _themeId = value; }
        }
        /// <summary>
        /// No initializer, so this is null on a new instance, unlike the optional cloth below,
        /// which starts as "".
        /// </summary>
        private string _themeName;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"themeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string themeName
        {
            get { return _themeName; }
            set { _themeName = value; }
        }
        private int _needScore;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"needScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int needScore
        {
            get { return _needScore; }
            set { _needScore = value; }
        }
        /// <summary>
        /// girlId is a long here but an int in Beauty_Contestant. Both are varints, so values
        /// within the int range encode to identical bytes, but values beyond that range fit only
        /// the long form.
        /// </summary>
        private long _girlId;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long girlId
        {
            get { return _girlId; }
            set { _girlId = value; }
        }
        private int _getScore;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"getScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int getScore
        {
            get { return _getScore; }
            set { _getScore = value; }
        }
        private int _freeTCount;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"freeTCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int freeTCount
        {
            get { return _freeTCount; }
            set { _freeTCount = value; }
        }
        /// <summary>
        /// This is a required long, so it keeps the full 64-bit range and is written even when it
        /// is 0.
        /// </summary>
        private long _sysTime;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"sysTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long sysTime
        {
            get { return _sysTime; }
            set { _sysTime = value; }
        }
        /// <summary>
        /// Optional with default "", so an empty cloth is omitted and decodes back to "".
        /// </summary>
        private string _cloth = "";
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"cloth", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string cloth
        {
            get { return _cloth; }
            set { _cloth = value; }
        }
        /// <summary>
        /// Tag 10 still uses a one-byte key: (10 &lt;&lt; 3) | 0 = 80, which is below 128.
        /// </summary>
        private int _buyTCountIngot = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"buyTCountIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buyTCountIngot
        {
            get { return _buyTCountIngot; }
            set { _buyTCountIngot = value; }
        }
    }
}
