/*
 * Defines the protobuf-net message for one battle step, which nests three levels deep. A
 * BattleStep carries its StepID, a nextStepID and a list of BattleShip entries, and each
 * BattleShip carries its own list of AttackedTarget entries. Three nested enums give the wire
 * values for a ship's attack kind, a target's hit outcome and a ship's movement. The types hold no
 * logic: the serializer reads and writes them through the public properties. The ProtoMember
 * numbers, not the property names, act as field tags and fix the wire layout, so renumbering a
 * member breaks compatibility with the other side.
 */
using System;
using System.Collections.Generic;
using Net = global::ProtoBuf;

namespace rennotia {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BattleStep")]
    public partial class BattleStep {
        /// <summary>
        /// Readonly and exposed without a setter, so callers cannot replace the list. protobuf-net
        /// fills repeated field 3 by adding to this existing instance during deserialization, and
        /// an empty list writes no entries at all.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BattleStep.BattleShip> _battleShip
            = new global::System.Collections.Generic.List<BattleStep.BattleShip>();

        private int _StepID;
        private int _nextStepID;


        public BattleStep() {
        }

        /// <summary>
        /// IsRequired makes the serializer write tag 1 even when StepID is 0, while the optional
        /// members of the nested types are dropped at their defaults. TwosComplement is a plain
        /// varint, so a negative value costs ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"StepID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int StepID {
            get { return _StepID; }
            set { _StepID = value; }
        }

        /// <summary>
        /// Tag 2 is required as well. nextStepID is only an integer here, and nothing in this type
        /// checks that it matches the StepID of any other step.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"nextStepID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nextStepID {
            get { return _nextStepID; }
            set { _nextStepID = value; }
        }

        /// <summary>
        /// No DefaultValue is needed because a list is written element by element, and each
        /// BattleShip goes out as its own length-delimited nested message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"battleShip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BattleStep.BattleShip> battleShip {
            get { return _battleShip; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AttackedTarget")]
        public partial class AttackedTarget {
            /// <summary>
            /// Each field initializer equals the DefaultValue attribute on its property.
            /// protobuf-net omits a member whose value equals its DefaultValue and leaves an absent
            /// member at its initialized value, so changing one without the other would alter
            /// values on a round trip.
            /// </summary>
            private long _ShipID = 0L;
            /// <summary>
            /// NORMAL_ATTACKED has the value 0, so a target left at its default is written with no
            /// attackedState field at all.
            /// </summary>
            private BattleStep.AttackedState _attackedState = BattleStep.AttackedState.NORMAL_ATTACKED;
            private int _damage = 0;


            public AttackedTarget() {
            }

            /// <summary>
            /// Tag numbers are scoped to each message, so ShipID as tag 1 here is independent of
            /// tag 1 in BattleShip or BattleStep.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ShipID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(long))]
            public long ShipID {
                get { return _ShipID; }
                set { _ShipID = value; }
            }

            [global::System.ComponentModel.DefaultValue(BattleStep.AttackedState.NORMAL_ATTACKED)]
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"attackedState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public BattleStep.AttackedState attackedState {
                get { return _attackedState; }
                set { _attackedState = value; }
            }

            [global::System.ComponentModel.DefaultValue(default(int))]
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int damage {
                get { return _damage; }
                set { _damage = value; }
            }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BattleShip")]
        public partial class BattleShip {
            /// <summary>
            /// Repeated field 9 of BattleShip is filled in place like the outer list, and with zero
            /// targets the BattleShip message ends after its scalar fields.
            /// </summary>
            private readonly global::System.Collections.Generic.List<BattleStep.AttackedTarget> _attackedTarget
                = new global::System.Collections.Generic.List<BattleStep.AttackedTarget>();

            private long _ShipID = 0L;
            private int _Current_Life = 0;
            private int _Current_Power = 0;
            /// <summary>
            /// Position is a string rather than coordinates. Its empty default matches
            /// DefaultValue(""), so an empty position is not sent.
            /// </summary>
            private string _Current_Position = "";
            private int _Current_FillSpeed = 0;
            /// <summary>
            /// MoveState has no member with the value 0, so this initializer sets STOP (2). A new
            /// ship therefore reads STOP, and because that matches DefaultValue(STOP), a stopped
            /// ship sends no moveState field.
            /// </summary>
            private BattleStep.MoveState _moveState = BattleStep.MoveState.STOP;
            private BattleStep.AttackState _attackState = BattleStep.AttackState.NORMAL_ATTACK;
            /// <summary>
            /// skillID stays 0 unless it is set, and a zero skillID is omitted from the wire like
            /// every other optional zero here.
            /// </summary>
            private int _skillID = 0;


            public BattleShip() {
            }

            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ShipID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(long))]
            public long ShipID {
                get { return _ShipID; }
                set { _ShipID = value; }
            }

            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Current_Life", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int Current_Life {
                get { return _Current_Life; }
                set { _Current_Life = value; }
            }

            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Current_Power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int Current_Power {
                get { return _Current_Power; }
                set { _Current_Power = value; }
            }

            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Current_Position", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string Current_Position {
                get { return _Current_Position; }
                set { _Current_Position = value; }
            }

            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"Current_FillSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int Current_FillSpeed {
                get { return _Current_FillSpeed; }
                set { _Current_FillSpeed = value; }
            }

            [global::System.ComponentModel.DefaultValue(BattleStep.MoveState.STOP)]
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"moveState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public BattleStep.MoveState moveState {
                get { return _moveState; }
                set { _moveState = value; }
            }

            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"attackState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(BattleStep.AttackState.NORMAL_ATTACK)]
            public BattleStep.AttackState attackState {
                get { return _attackState; }
                set { _attackState = value; }
            }

            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"skillID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int skillID {
                get { return _skillID; }
                set { _skillID = value; }
            }

            /// <summary>
            /// Tag 9 holds the nested target list, and each AttackedTarget is written as a separate
            /// length-delimited entry under this tag.
            /// </summary>
            [global::ProtoBuf.ProtoMember(9, Name = @"attackedTarget", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<BattleStep.AttackedTarget> attackedTarget {
                get { return _attackedTarget; }
            }
        }

        /// <summary>
        /// Wire values come from ProtoEnum Value, which here equals the C# value. Each crit member
        /// sits apart from its plain form, for example SKILL_ATTACK 1 and SKILL_ATTACK_CRIT 3.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"AttackState")]
        public enum AttackState {
            [global::ProtoBuf.ProtoEnum(Name = @"NORMAL_ATTACK", Value = 0)]
            NORMAL_ATTACK = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"SKILL_ATTACK", Value = 1)]
            SKILL_ATTACK = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"NORMAL_ATTACK_CRIT", Value = 2)]
            NORMAL_ATTACK_CRIT = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"SKILL_ATTACK_CRIT", Value = 3)]
            SKILL_ATTACK_CRIT = 3,
            [global::ProtoBuf.ProtoEnum(Name = @"IDLE", Value = 4)]
            IDLE = 4,
            [global::ProtoBuf.ProtoEnum(Name = @"TREAT_SKILL_ATTACK", Value = 5)]
            TREAT_SKILL_ATTACK = 5,
            [global::ProtoBuf.ProtoEnum(Name = @"REDUCE_DAMAGE_SKILL_ATTACK", Value = 6)]
            REDUCE_DAMAGE_SKILL_ATTACK = 6,
        }

        /// <summary>
        /// Values 0 to 6 mirror the names in AttackState, except that 4 is DODGE here where
        /// AttackState has IDLE.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"AttackedState")]
        public enum AttackedState {
            [global::ProtoBuf.ProtoEnum(Name = @"NORMAL_ATTACKED", Value = 0)]
            NORMAL_ATTACKED = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"NORMAL_CRIT", Value = 1)]
            NORMAL_CRIT = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"SKILL_ATTACKED", Value = 2)]
            SKILL_ATTACKED = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"SKILL_CRIT", Value = 3)]
            SKILL_CRIT = 3,
            [global::ProtoBuf.ProtoEnum(Name = @"DODGE", Value = 4)]
            DODGE = 4,
            [global::ProtoBuf.ProtoEnum(Name = @"TREAT_SKILL_ATTACKED", Value = 5)]
            TREAT_SKILL_ATTACKED = 5,
            [global::ProtoBuf.ProtoEnum(Name = @"REDUCE_DAMAGE_SKILL_ATTACKED", Value = 6)]
            REDUCE_DAMAGE_SKILL_ATTACKED = 6,
        }

        /// <summary>
        /// Numbering starts at 1, so no member corresponds to default(MoveState), which is why
        /// BattleShip initializes its field to STOP.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"MoveState")]
        public enum MoveState {
            [global::ProtoBuf.ProtoEnum(Name = @"MOVE", Value = 1)]
            MOVE = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"STOP", Value = 2)]
            STOP = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"SINK", Value = 3)]
            SINK = 3,
        }
    }
}
