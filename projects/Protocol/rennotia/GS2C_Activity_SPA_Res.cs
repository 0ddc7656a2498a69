/*
 * Holds a protobuf-net message with a required errorCode and five optional integer or long fields,
 * which the serializer reads and writes through the public properties by field number. Only
 * errorCode is always written. The others are left off the wire while they hold 0, and on read
 * they come back as 0 from their initializers.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
	//GS2C_Activity_SPA_Res
	[Serializable, ProtoContract(Name="GS2C_Activity_SPA_Res")]
	public class GS2C_Activity_SPA_Res
	{
		/// <summary>
		/// IsRequired makes the serializer write this even when it is 0, so every encoded message
		/// carries an explicit value for it.
		/// </summary>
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

		private int _leftCount = 0;
		[DefaultValue(0)]
		[ProtoMember(3, IsRequired = false, Name="leftCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int leftCount
		{
			get { return this._leftCount; }
			set { this._leftCount = value; }
		}

		private long _noRoleGirlId = 0L;
		[DefaultValue(0L)]
		[ProtoMember(4, IsRequired = false, Name="noRoleGirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long noRoleGirlId
		{
			get { return this._noRoleGirlId; }
			set { this._noRoleGirlId = value; }
		}

		/// <summary>
		/// Field numbers jump from 4 to 10 here. Numbers, not names, identify fields on the wire,
		/// so changing one breaks reading by any peer still using the old number.
		/// </summary>
		private int _totalMaxCount = 0;
		[DefaultValue(0)]
		[ProtoMember(10, IsRequired = false, Name="totalMaxCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalMaxCount
		{
			get { return this._totalMaxCount; }
			set { this._totalMaxCount = value; }
		}

		private int _totalUseCount = 0;
		[DefaultValue(0)]
		[ProtoMember(11, IsRequired = false, Name="totalUseCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalUseCount
		{
			get { return this._totalUseCount; }
			set { this._totalUseCount = value; }
		}

	}
}
