/*
 * Returns a required error code and an optional long roleGirlId. The id defaults to 0 and a 0 is
 * not written, so a receiver cannot tell an absent id from an id of 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_New_GirlDating_Res")]
    public class GS2C_New_GirlDating_Res
    {
        public GS2C_New_GirlDating_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode;}
            set { _errorCode = value;}
        }
        private long _roleGirlId = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleGirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long roleGirlId
        {
            get { return _roleGirlId;}
            set { _roleGirlId = value;}
        }
    }
}
