/*
 * Defines the protobuf-net message for adding or removing one buffer on a role. It carries two
 * required members, an add flag and a buffer id, plus an optional removal time and removal count
 * that default to -1.
 */
namespace rennotia
{
	using ProtoBuf;
	using System;
	using System.ComponentModel;
	using System.Xml.Serialization;
	
	
	[Serializable(), ProtoContract(Name=@"Role_Buffer")]
	public class Role_Buffer
	{
		
		private bool _isAdd;
		
		private int _bufferId;
		
		/// <summary>
		/// Initialized to -1 to match DefaultValue(-1). With TwosComplement, -1 would take ten
		/// bytes, but it is skipped as the default, and a missing tag reads back as -1, not 0.
		/// </summary>
		private int _bufferRemoveTime = -1;
		
		/// <summary>
		/// Follows the same -1 default rule as the removal time; sending 0 writes the tag, while -1
		/// sends nothing.
		/// </summary>
		private int _bufferRemoveCount = -1;
		
		public Role_Buffer()
		{
		}

		/// <summary>
		/// Required, so false is still written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"isAdd", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public bool isAdd
		{
			get
			{
				return this._isAdd;
			}
			set
			{
				this._isAdd = value;
			}
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired=true, Name=@"bufferId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int bufferId
		{
			get
			{
				return this._bufferId;
			}
			set
			{
				this._bufferId = value;
			}
		}

		/// <summary>
		/// Changing this DefaultValue without also changing the -1 initializer would make an absent
		/// tag read as a different value than the sender held.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired=false, Name=@"bufferRemoveTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
		public int bufferRemoveTime
		{
			get
			{
				return this._bufferRemoveTime;
			}
			set
			{
				this._bufferRemoveTime = value;
			}
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired=false, Name=@"bufferRemoveCount", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
		public int bufferRemoveCount
		{
			get
			{
				return this._bufferRemoveCount;
			}
			set
			{
				this._bufferRemoveCount = value;
			}
		}
	}
}
