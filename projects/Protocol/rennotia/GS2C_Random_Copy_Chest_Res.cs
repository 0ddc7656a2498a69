/*
 * Carries the reply to a random copy chest request as a protobuf-net message: a required
 * errorCode, a treasure type with its value, eight optional int counters, and two repeated lists
 * of nested records. protobuf-net creates the object with the parameterless constructor and then
 * overwrites only the fields found on the wire. That makes the constructor's values the ones a
 * reader sees for every omitted optional field. The lists are created once and are only appended
 * to during deserialization, one element per GeneralPackUseItemRes or RoleWarShip entry.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace rennotia
{
    [ProtoContract(Name="GS2C_Random_Copy_Chest_Res")]
    [Serializable]
    public class GS2C_Random_Copy_Chest_Res
    {
        /// <summary>
        /// No constructor assignment, so this starts at the language default 0; because its member
        /// is required, it is still written when 0.
        /// </summary>
        private int _errorCode;
        private FallGroupTreasureType _fallGroupTreasureType;
        private int _fallGroupTreasureValue;
        private int _money;
        private int _ingot;
        private int _exp;
        private int _seaId;
        private int _contribution;
        private int _feat;
        private int _oil;
        private int _Technology;
        /// <summary>
        /// These are readonly with getter-only properties because protobuf-net fills a repeated
        /// member by adding to the list already on the object, so the list must exist before
        /// reading begins.
        /// </summary>
        private readonly List<GeneralPackUseItemRes> _generalPackUseItemRes;
        private readonly List<RoleWarShip> _roleWarShip;

        public GS2C_Random_Copy_Chest_Res()
        {
            // The enum has no 0 member, so without this assignment the field would hold 0, a value
            // outside the declared set, whenever tag 2 is absent.
            this._fallGroupTreasureType = FallGroupTreasureType.Nothing;
            this._fallGroupTreasureValue = 0;
            this._money = 0;
            this._ingot = 0;
            this._exp = 0;
            this._seaId = 0;
            this._contribution = 0;
            this._feat = 0;
            this._oil = 0;
            this._Technology = 0;
            // Creating both lists here means a message with no tag 12 or tag 13 entries yields
            // empty lists rather than null.
            this._generalPackUseItemRes = new List<GeneralPackUseItemRes>();
            this._roleWarShip = new List<RoleWarShip>();
        }
    
        /// <summary>
        /// Tag 1 identifies this value on the wire, so the number must not change. IsRequired
        /// forces it to be written even when 0. TwosComplement is a plain varint, so a negative
        /// code takes ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return this._errorCode; }
            set { this._errorCode = value; }
        }
    
        /// <summary>
        /// With IsRequired false, a value equal to DefaultValue is skipped, and the reader keeps
        /// the constructor's value. That is why the constructor also sets Nothing; if the two ever
        /// differed, a sent Nothing would read back as the constructor's value.
        /// </summary>
        [DefaultValue(FallGroupTreasureType.Nothing), ProtoMember(2, IsRequired=false, Name="fallGroupTreasureType", DataFormat=DataFormat.TwosComplement)]
        public FallGroupTreasureType fallGroupTreasureType
        {
            get { return this._fallGroupTreasureType; }
            set { this._fallGroupTreasureType = value; }
        }
    
        [DefaultValue(0), ProtoMember(3, IsRequired=false, Name="fallGroupTreasureValue", DataFormat=DataFormat.TwosComplement)]
        public int fallGroupTreasureValue
        {
            get { return this._fallGroupTreasureValue; }
            set { this._fallGroupTreasureValue = value; }
        }
    
        /// <summary>
        /// Example: with money 0, nothing is written for tag 4 and the reader keeps the
        /// constructor's 0. With money 150, tag 4 carries varint 150, which overwrites that 0.
        /// </summary>
        [DefaultValue(0), ProtoMember(4, IsRequired=false, Name="money", DataFormat=DataFormat.TwosComplement)]
        public int money
        {
            get { return this._money; }
            set { this._money = value; }
        }
    
        [DefaultValue(0), ProtoMember(5, IsRequired=false, Name="ingot", DataFormat=DataFormat.TwosComplement)]
        public int ingot
        {
            get { return this._ingot; }
            set { this._ingot = value; }
        }
    
        [DefaultValue(0), ProtoMember(6, IsRequired=false, Name="exp", DataFormat=DataFormat.TwosComplement)]
        public int exp
        {
            get { return this._exp; }
            set { this._exp = value; }
        }
    
        [DefaultValue(0), ProtoMember(7, IsRequired=false, Name="seaId", DataFormat=DataFormat.TwosComplement)]
        public int seaId
        {
            get { return this._seaId; }
            set { this._seaId = value; }
        }
    
        [DefaultValue(0), ProtoMember(8, IsRequired=false, Name="contribution", DataFormat=DataFormat.TwosComplement)]
        public int contribution
        {
            get { return this._contribution; }
            set { this._contribution = value; }
        }
    
        [DefaultValue(0), ProtoMember(9, IsRequired=false, Name="feat", DataFormat=DataFormat.TwosComplement)]
        public int feat
        {
            get { return this._feat; }
            set { this._feat = value; }
        }
    
        [DefaultValue(0), ProtoMember(10, IsRequired=false, Name="oil", DataFormat=DataFormat.TwosComplement)]
        public int oil
        {
            get { return this._oil; }
            set { this._oil = value; }
        }
    
        [DefaultValue(0), ProtoMember(11, IsRequired=false, Name="Technology", DataFormat=DataFormat.TwosComplement)]
        public int Technology
        {
            get { return this._Technology; }
            set { this._Technology = value; }
        }
    
        /// <summary>
        /// A repeated member has no IsRequired or DefaultValue. Each element becomes its own tag-12
        /// entry, an empty list writes nothing, and elements are added in wire order.
        /// </summary>
        [ProtoMember(12, Name="generalPackUseItemRes", DataFormat=DataFormat.Default)]
        public List<GeneralPackUseItemRes> generalPackUseItemRes
        {
            get { return this._generalPackUseItemRes; }
        }
    
        /// <summary>
        /// Each RoleWarShip is a separate tag-13 entry and is appended as read, so two entries with
        /// the same roleWarShipId stay as two elements.
        /// </summary>
        [ProtoMember(13, Name="roleWarShip", DataFormat=DataFormat.Default)]
        public List<RoleWarShip> roleWarShip
        {
            get { return this._roleWarShip; }
        }

        /// <summary>
        /// Members travel as their ProtoEnum numbers, so the gaps after 4 and after 13 are part of
        /// the contract, and renumbering a member changes what the other side decodes.
        /// </summary>
        [ProtoContract(Name="FallGroupTreasureType")]
        public enum FallGroupTreasureType
        {
            
            [ProtoEnum(Name="Nothing", Value=1)]
            Nothing=1,
            
            [ProtoEnum(Name="FallGroup", Value=2)]
            FallGroup=2,
            
            [ProtoEnum(Name="Repair", Value=3)]
            Repair=3,
            
            [ProtoEnum(Name="Mines", Value=4)]
            Mines=4,
            
            [ProtoEnum(Name="MoneyBuffer", Value=11)]
            MoneyBuffer=11,
            
            [ProtoEnum(Name="FeatBuffer", Value=12)]
            FeatBuffer=12,
            
            [ProtoEnum(Name="ExpBuffer", Value=13)]
            ExpBuffer=13,
            
            [ProtoEnum(Name="CodeBreaking", Value=21)]
            CodeBreaking=21,
            
            [ProtoEnum(Name="RepairShip", Value=22)]
            RepairShip=22
        }


        /// <summary>
        /// Every member here is required, so each list element always carries all five ints,
        /// including zeros.
        /// </summary>
        [Serializable, ProtoContract(Name="GeneralPackUseItemRes")]
        public class GeneralPackUseItemRes
        {
            private int _packType;
            private int _serialNumber;
            private int _itemId;
            private int _strengthenLevel;
            private int _amount;

            /// <summary>
            /// These tag numbers are scoped to this nested contract, so tags 1 to 5 do not clash
            /// with the outer message's tags.
            /// </summary>
            [ProtoMember(1, IsRequired=true, Name="packType", DataFormat=DataFormat.TwosComplement)]
            public int packType
            {
                get { return this._packType; }
                set { this._packType = value; }
            }
        
            [ProtoMember(2, IsRequired=true, Name="serialNumber", DataFormat=DataFormat.TwosComplement)]
            public int serialNumber
            {
                get { return this._serialNumber; }
                set { this._serialNumber = value; }
            }
        
            [ProtoMember(3, IsRequired=true, Name="itemId", DataFormat=DataFormat.TwosComplement)]
            public int itemId
            {
                get { return this._itemId; }
                set { this._itemId = value; }
            }
        
            [ProtoMember(4, IsRequired=true, Name="strengthenLevel", DataFormat=DataFormat.TwosComplement)]
            public int strengthenLevel
            {
                get { return this._strengthenLevel; }
                set { this._strengthenLevel = value; }
            }
        
            [ProtoMember(5, IsRequired=true, Name="amount", DataFormat=DataFormat.TwosComplement)]
            public int amount
            {
                get { return this._amount; }
                set { this._amount = value; }
            }
        }

        /// <summary>
        /// Both members are required, so every element carries roleWarShipId as a 64-bit varint and
        /// roleCurrentLife as a 32-bit one.
        /// </summary>
        [ProtoContract(Name="RoleWarShip")]
        [Serializable]
        public class RoleWarShip
        {
            private long _roleWarShipId;
            private int _roleCurrentLife;

            [ProtoMember(1, IsRequired=true, Name="roleWarShipId", DataFormat=DataFormat.TwosComplement)]
            public long roleWarShipId
            {
                get { return this._roleWarShipId; }
                set { this._roleWarShipId = value; }
            }
        
            [ProtoMember(2, IsRequired=true, Name="roleCurrentLife", DataFormat=DataFormat.TwosComplement)]
            public int roleCurrentLife
            {
                get { return this._roleCurrentLife; }
                set { this._roleCurrentLife = value; }
            }
        }
    }
}
