/*
 * Holds a protobuf-net message in which three of the four integers are required and always
 * written, while activityId is left off the wire when it is 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
	//GS2C_Activity_Start_SPA_RES
	[Serializable, ProtoContract(Name="GS2C_Activity_Start_SPA_Res")]
	public class GS2C_Activity_Start_SPA_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return this._errorCode; }
			set { this._errorCode = value; }
		}

		private int _activityId = 0;
		[DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, Name="activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int activityId
		{
			get { return this._activityId; }
			set { this._activityId = value; }
		}

		/// <summary>
		/// Unlike activityId, buyPoseIndex and buyEnterIngot carry no DefaultValue and are
		/// required, so a 0 here is still encoded as a tag plus a one-byte varint.
		/// </summary>
		private int _buyPoseIndex;
		[ProtoMember(3, IsRequired = true, Name="buyPoseIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int buyPoseIndex
		{
			get { return this._buyPoseIndex; }
			set { this._buyPoseIndex = value; }
		}

		private int _buyEnterIngot;
		[ProtoMember(4, IsRequired = true, Name="buyEnterIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int buyEnterIngot
		{
			get { return this._buyEnterIngot; }
			set { this._buyEnterIngot = value; }
		}
	}
}
