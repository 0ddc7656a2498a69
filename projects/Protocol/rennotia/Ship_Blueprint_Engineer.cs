/*
 * Describes one entry as a protobuf-net message of five required fields: an id, cdTime, a
 * free-draw flag and two cost amounts. Because each field is required, it is written on every
 * serialization even when zero or false, so a receiver always gets all five.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Ship_Blueprint_Engineer")]
    public partial class Ship_Blueprint_Engineer
    {
        public Ship_Blueprint_Engineer() {}

        private int _shipBlueprintEngineerId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"shipBlueprintEngineerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int shipBlueprintEngineerId
        {
            get { return _shipBlueprintEngineerId; }
            set { _shipBlueprintEngineerId = value; }
        }

        /// <summary>
        /// TwosComplement is a plain varint. Values 0 to 127 take one byte, cdTime = 300 (nine
        /// bits) takes two, and any negative value takes ten.
        /// </summary>
        private int _cdTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cdTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cdTime
        {
            get { return _cdTime; }
            set { _cdTime = value; }
        }

        /// <summary>
        /// DataFormat.Default writes a bool as a varint 0 or 1. Being required, false is still
        /// sent.
        /// </summary>
        private bool _hasFreeDraw;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"hasFreeDraw", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool hasFreeDraw
        {
            get { return _hasFreeDraw; }
            set { _hasFreeDraw = value; }
        }

        private int _consumeIngot;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"consumeIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int consumeIngot
        {
            get { return _consumeIngot; }
            set { _consumeIngot = value; }
        }

        private int _consumeHonour;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"consumeHonour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int consumeHonour
        {
            get { return _consumeHonour; }
            set { _consumeHonour = value; }
        }
    }
}
