/*
 * Protobuf-net reply message with a required errorCode followed by six optional int fields under
 * tags 2 to 7: taskId, three reward values, consumeIngot and rewardIngot. Each optional field
 * defaults to 0 and is omitted from the output when it is 0, so only nonzero values travel over
 * the wire.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia 
{
	[Serializable, ProtoContract(Name=@"GS2C_TaskDaily_Accelerate_Res")]
	public class GS2C_TaskDaily_Accelerate_Res
	{
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		
		private int _taskId = (int)0;
		/// <summary>
		/// Optional even though it names a task: a taskId of 0 is not written, and a reader gets 0
		/// whether the sender set 0 or nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int taskId
		{
			get { return _taskId; }
			set { _taskId = value; }
		}
		
		private int _rewardMoney = (int)0;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rewardMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int rewardMoney
		{
			get { return _rewardMoney; }
			set { _rewardMoney = value; }
		}
		
		private int _rewardExp = (int)0;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rewardExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int rewardExp
		{
			get { return _rewardExp; }
			set { _rewardExp = value; }
		}
		
		private int _rewardOil = (int)0;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rewardOil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int rewardOil
		{
			get { return _rewardOil; }
			set { _rewardOil = value; }
		}
		
		private int _consumeIngot = (int)0;
		/// <summary>
		/// TwosComplement allows negative values but costs ten bytes for each one; a zero costs
		/// nothing because it is skipped.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"consumeIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int consumeIngot
		{
			get { return _consumeIngot; }
			set { _consumeIngot = value; }
		}
		
		private int _rewardIngot = (int)0;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"rewardIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int rewardIngot
		{
			get { return _rewardIngot; }
			set { _rewardIngot = value; }
		}
	}
	
}
