/*
 * Defines a protobuf-net message with the same two fields and tags as the shop goods request:
 * shopId at 1 and a 64-bit girlId at 2.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_Shop_Refresh_Req")]
    public class C2GS_Shop_Refresh_Req
    {
        
        public C2GS_Shop_Refresh_Req() {}

        private int _shopId;
        [ProtoMember(1, IsRequired = true, Name=@"shopId", DataFormat = DataFormat.TwosComplement)]
        public int shopId
        {
            get { return _shopId; }
            set { _shopId = value; }
        }

        /// <summary>
        /// Being required, girlId is written even when 0.
        /// </summary>
        private long _girlId;
        [ProtoMember(2, IsRequired = true, Name=@"girlId", DataFormat = DataFormat.TwosComplement)]
        public long girlId
        {
            get { return _girlId; }
            set { _girlId = value; }
        }
    }
}
