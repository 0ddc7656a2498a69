/*
 * Carries two strings, channel and version, as a protobuf message whose contract name matches the
 * class. Both are required members in tags 1 and 2, so protobuf-net writes each one even when it
 * is an empty string.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2LS_Channel_And_Version_Req")]
    public partial class C2LS_Channel_And_Version_Req
    {
        public C2LS_Channel_And_Version_Req() {}

        private string _channel;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"channel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string channel
        {
            get { return _channel; }
            set { _channel = value; }
        }

        private string _version;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string version
        {
            get { return _version; }
            set { _version = value; }
        }
    }
}
