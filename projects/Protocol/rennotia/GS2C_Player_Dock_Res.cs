/*
 * Defines a protobuf-net reply listing players: a required status code, an optional total count, a
 * repeated list of Player_Info records, an optional port name and an optional long PK_CD. Nothing
 * in the code ties totalPlayer to the list's length, so the count can differ from the number of
 * entries sent.
 */
using System;
using System.Collections.Generic;
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Player_Dock_Res")]
	public class GS2C_Player_Dock_Res
	{
		private int _errorCode;
		private int _totalPlayer = default(int);
		/// <summary>
		/// Readonly list with only a getter; decoding adds each Player_Info to it, and an empty
		/// list writes no tag 3.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Player_Info> _playerInfo = new global::System.Collections.Generic.List<Player_Info>();
		private string _portName = "";
		private long _PK_CD = default(long);
		public GS2C_Player_Dock_Res() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
	
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"totalPlayer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalPlayer
		{
			get { return _totalPlayer; }
			set { _totalPlayer = value; }
		}
		[global::ProtoBuf.ProtoMember(3, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Player_Info> playerInfo
		{
			get { return _playerInfo; }
		}
	
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"portName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string portName
		{
			get { return _portName; }
			set { _portName = value; }
		}
		/// <summary>
		/// Omitted when it is 0, so a missing tag 5 and a zero value read the same.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"PK_CD", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long PK_CD
		{
			get { return _PK_CD; }
			set { _PK_CD = value; }
		}
	}
	
}
