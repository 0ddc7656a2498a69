/*
 * Describes a reply of an error code plus a repeated list of BI_Friend_Un entries. Each entry
 * holds a long role id, a required name and optional avatar, avatar version, level and location
 * members. The optional members have initializers equal to their DefaultValue attributes, so
 * default values stay off the wire and come back unchanged when absent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Nearby_Friend_List_Res")]
    public class GS2C_Nearby_Friend_List_Res
    {
        public GS2C_Nearby_Friend_List_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode;}
            set { _errorCode = value;}
        }
        /// <summary>
        /// This list is get-only and readonly, so protobuf-net appends decoded entries to this same
        /// instance. Callers add or clear items rather than assigning a new list, and it is never
        /// null.
        /// </summary>
        private readonly List<BI_Friend_Un> _friendRes = new List<BI_Friend_Un>();
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"friendRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<BI_Friend_Un> friendRes
		{
			get {return _friendRes;}
		}

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BI_Friend_Un")]
        public class BI_Friend_Un
        {
            public BI_Friend_Un() {}
            
            /// <summary>
            /// roleId is a long, so ids beyond the int range, for example 3000000000, still fit; it
            /// is written as a varint under tag 1.
            /// </summary>
            private long _roleId;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long roleId
            {
                get { return _roleId;}
                set { _roleId = value;}
            }
            /// <summary>
            /// Unlike the optional strings below, this required name starts as null, so an entry
            /// built without setting it holds null.
            /// </summary>
            private string _Admiral_Name;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Admiral_Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string Admiral_Name
            {
                get { return _Admiral_Name;}
                set { _Admiral_Name = value;}
            }
            private string _Admiral_Avatar = "";
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Admiral_Avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string Admiral_Avatar
            {
                get { return _Admiral_Avatar;}
                set { _Admiral_Avatar = value;}
            }
            private int _Admiral_Avatar_Version = (int)0;
            [global::System.ComponentModel.DefaultValue((int)0)]
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Admiral_Avatar_Version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Admiral_Avatar_Version
            {
                get { return _Admiral_Avatar_Version;}
                set { _Admiral_Avatar_Version = value;}
            }
            /// <summary>
            /// The attributes sit in the reverse order of the avatar-version member above;
            /// attribute order has no effect, and default(int) is 0, which matches the initializer.
            /// </summary>
            private int _level = (int)0;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int level
            {
                get { return _level;}
                set { _level = value;}
            }
            /// <summary>
            /// No member of this class uses tag 6, so the numbering jumps from 5 to 7. A new member
            /// must not take a number the peer's contract already uses.
            /// </summary>
            private string _location = "";
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string location
            {
                get { return _location;}
                set { _location = value;}
            }
        }
    }
}
