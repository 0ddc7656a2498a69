/*
 * Defines a protobuf-net message carrying one required integer deptId at tag 1.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_Term_Choose_Dept_Req")]
    public class C2GS_Term_Choose_Dept_Req
    {

        public C2GS_Term_Choose_Dept_Req() {}

        /// <summary>
        /// Being required, deptId is written even when 0.
        /// </summary>
        private int _deptId;
        [ProtoMember(1, IsRequired = true, Name=@"deptId", DataFormat = DataFormat.TwosComplement)]
        public int deptId
        {
            get { return _deptId; }
            set { _deptId = value; }
        }
    }
}
