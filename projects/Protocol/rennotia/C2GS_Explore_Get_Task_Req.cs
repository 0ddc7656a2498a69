/*
 * Protobuf-net request that carries a single target building id.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Explore_Get_Task_Req")]
    public partial class C2GS_Explore_Get_Task_Req
    {
        public C2GS_Explore_Get_Task_Req() {}

        private int _targetBuildingId;
        /// <summary>
        /// Tag 1 as a plain varint. The field name and encoding match the move-check request.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"targetBuildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int targetBuildingId
        {
            get { return _targetBuildingId; }
            set { _targetBuildingId = value; }
        }
    }
}
