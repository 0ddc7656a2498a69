/*
 * Carries one required message string under tag 1 with no error code; the backing field starts
 * null, so an unset message stays null rather than empty.
 */
using System;
using ProtoBuf;
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Notify_System_Send_Res")]
    public class GS2C_Notify_System_Send_Res
    {
        public GS2C_Notify_System_Send_Res() {}
        
        private string _message;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string message
        {
            get { return _message;}
            set { _message = value;}
        }
    }
}
