/*
 * Describes one ship entry in a Fleet as a protobuf-net message. It holds an int LogicShipID and a
 * long ShipID, maximum and initial life, a position string, a warship type id, a name, an NPC
 * flag, a general id and an avatar string. All ten members are optional. Each field initializer
 * equals its DefaultValue, so a member left at its default is not written and is restored to that
 * default on reading.
 */
using System;
using Net = global::ProtoBuf;

namespace rennotia {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Ship")]
    public partial class Ship {
        /// <summary>
        /// LogicShipID is an int at tag 1, separate from the long ShipID at tag 2, and this type
        /// does not relate the two.
        /// </summary>
        private int _LogicShipID = 0;
        private long _ShipID = 0L;
        /// <summary>
        /// MaxLife and Initial_Current_Life both default to 0, and nothing here checks that the
        /// initial life stays within MaxLife.
        /// </summary>
        private int _MaxLife = 0;
        private int _Initial_Current_Life = 0;
        /// <summary>
        /// Position is kept as a string, and an empty position is omitted because it matches
        /// DefaultValue("").
        /// </summary>
        private string _Position = "";
        private int _WarShip_TypeId = 0;
        private string _shipName = "";
        /// <summary>
        /// Written only when true, so a reader treats a missing field 8 as a non-NPC ship.
        /// </summary>
        private bool _isNpc = false;
        private int _General_ID = 0;
        /// <summary>
        /// Empty by default, like the other strings in this type, and left off the wire while
        /// empty.
        /// </summary>
        private string _Admiral_Avatar = "";


        public Ship() {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"LogicShipID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int LogicShipID {
            get { return _LogicShipID; }
            set { _LogicShipID = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ShipID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long ShipID {
            get { return _ShipID; }
            set { _ShipID = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"MaxLife", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MaxLife {
            get { return _MaxLife; }
            set { _MaxLife = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Initial_Current_Life", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Initial_Current_Life {
            get { return _Initial_Current_Life; }
            set { _Initial_Current_Life = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"Position", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Position {
            get { return _Position; }
            set { _Position = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"WarShip_TypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int WarShip_TypeId {
            get { return _WarShip_TypeId; }
            set { _WarShip_TypeId = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"shipName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string shipName {
            get { return _shipName; }
            set { _shipName = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"isNpc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isNpc {
            get { return _isNpc; }
            set { _isNpc = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"General_ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int General_ID {
            get { return _General_ID; }
            set { _General_ID = value; }
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"Admiral_Avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Admiral_Avatar {
            get { return _Admiral_Avatar; }
            set { _Admiral_Avatar = value; }
        }
    }
}
