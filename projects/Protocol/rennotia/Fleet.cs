/*
 * Describes one side of a battle as a protobuf-net message. It holds a fleet ID, NPC and attacker
 * flags, the list of Ship messages in the fleet, and an optional Role_Formation. Only the tag
 * numbers fix the layout, so ship is written as field 3 even though it sits between the flags.
 */
using System;
using System.Collections.Generic;
using Net = global::ProtoBuf;
namespace rennotia {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Fleet")]
    public partial class Fleet {
        /// <summary>
        /// Readonly and getter-only, so deserialization adds ships to this same list, and a fleet
        /// with no ships writes nothing for field 3.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Ship> _ship = new global::System.Collections.Generic.List<Ship>();

        private long _FleetID = 0L;
        private bool _NPCFleet = false;
        /// <summary>
        /// false matches DefaultValue, so a fleet that is not the attacker sends no field 4.
        /// </summary>
        private bool _isAttacker = false;
        /// <summary>
        /// Null by default with DefaultValue(null), so a fleet without a formation writes no field
        /// 5. Reading such a message leaves this null, and callers must check it before use.
        /// </summary>
        private Role_Formation _roleFormation = null;


        public Fleet() {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"FleetID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long FleetID {
            get { return _FleetID; }
            set { _FleetID = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"NPCFleet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool NPCFleet {
            get { return _NPCFleet; }
            set { _NPCFleet = value; }
        }

        [global::ProtoBuf.ProtoMember(3, Name = @"ship", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Ship> ship {
            get { return _ship; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"isAttacker", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isAttacker {
            get { return _isAttacker; }
            set { _isAttacker = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"roleFormation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Role_Formation roleFormation {
            get { return _roleFormation; }
            set { _roleFormation = value; }
        }
    }
}
