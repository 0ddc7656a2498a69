/*
 * Four required int selectors, tags 1 to 4, each always written. No member validates them or
 * relates them to each other, so any combination is sent exactly as set, and unset ones go out as
 * 0.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Beauty_Second_Rank_Req")]
    public partial class C2GS_Beauty_Second_Rank_Req
    {
        public C2GS_Beauty_Second_Rank_Req() {}

        /// <summary>
        /// A page of 0 is written explicitly, as key 0x08 then 0x00, because the field is required.
        /// </summary>
        private int _nPage;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"nPage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nPage
        {
            get { return _nPage; }
            set { _nPage = value; }
        }

        /// <summary>
        /// chartType and dataType are independent ints with no range check here.
        /// </summary>
        private int _chartType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"chartType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int chartType
        {
            get { return _chartType; }
            set { _chartType = value; }
        }

        private int _dataType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"dataType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int dataType
        {
            get { return _dataType; }
            set { _dataType = value; }
        }

        /// <summary>
        /// Tag 4 is the last selector, and its key is 0x20.
        /// </summary>
        private int _viewType;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"viewType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int viewType
        {
            get { return _viewType; }
            set { _viewType = value; }
        }
    }
}
