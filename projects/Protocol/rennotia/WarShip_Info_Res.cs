/*
 * A reply with a required errorCode and a repeated list of Role_WarShip entries. When GameServer
 * builds this reply, it sets errorCode to 10000 unless the JSON text names errorCode, and it fills
 * the read-only list in place.
 */
using System;
using System.Collections.Generic;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WarShip_Info_Res")]
    public partial class WarShip_Info_Res
    {
        public WarShip_Info_Res() {}

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Never null; an empty list sends no field 2.
        /// </summary>
        private readonly List<Role_WarShip> _roleWarShip = new List<Role_WarShip>();
        [global::ProtoBuf.ProtoMember(2, Name=@"roleWarShip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Role_WarShip> roleWarShip
        {
            get { return _roleWarShip; }
        }
    }
}
