/*
 * Defines a protobuf-net message pairing a required 64-bit roleId (tag 1) with a required integer
 * skillId (tag 2).
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_Skill_Change_Req")]
    public class C2GS_Skill_Change_Req
    {
        
        public C2GS_Skill_Change_Req() {}

        private long _roleId;
        [ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = DataFormat.TwosComplement)]
        public long roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }

        /// <summary>
        /// Both tags are fixed parts of the contract; changing either breaks exchange with peers
        /// built from the old numbering.
        /// </summary>
        private int _skillId;
        [ProtoMember(2, IsRequired = true, Name=@"skillId", DataFormat = DataFormat.TwosComplement)]
        public int skillId
        {
            get { return _skillId; }
            set { _skillId = value; }
        }
    }
}
