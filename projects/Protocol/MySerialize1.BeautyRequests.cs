/*
 * Serializes and deserializes a set of request messages and two enums using protobuf-net's
 * low-level reader and writer, as members of a TypeModel subclass. Each Write method first rejects
 * anything that is not exactly its message type, then emits each field as a numbered varint. Each
 * Read method loops over field headers until the reader reports the end, assigning known field
 * numbers and skipping the rest. Read methods create their instance lazily and register it with
 * the reader before filling it, so a caller may pass null and still get a new object back. The
 * enum helpers translate between enum members and fixed wire integers, throw on anything outside
 * that table, and GetKeyImpl maps a type to its position in knownTypes.
 */
using System;
using rennotia;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize1 : TypeModel {
	/// <summary>
	/// Fills value from the reader, or a new instance when value is null; field 1 sets isAgain and
	/// field 2 sets round, so a stream holding only field 2 = 5 yields round 5 and leaves isAgain
	/// at whatever the object already held.
	/// </summary>
	static C2GS_Beauty_Join_First_Req ReadC2GS_Beauty_Join_First_Req(C2GS_Beauty_Join_First_Req value, ProtoReader source)
		{
			int num;
			// ReadFieldHeader returns the next field number, and zero or less once the message
			// ends, which stops the loop.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1: {
					// The instance is created only on first use, so a non-null value passed in is
					// updated in place rather than replaced.
					if( value == null )
					{
						C2GS_Beauty_Join_First_Req tmp = new C2GS_Beauty_Join_First_Req();
						// NoteObject tells the reader's object tracking about the new instance
						// before any of its fields are read.
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					// If a field number repeats in the stream, each occurrence overwrites the
					// earlier value, so the last one wins.
					value.isAgain = source.ReadBoolean();
					continue;
				}
				case 2: {
					if( value == null )
					{
						C2GS_Beauty_Join_First_Req tmp = new C2GS_Beauty_Join_First_Req();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					value.round = source.ReadInt32();
					continue;
				}
				// Unknown field numbers are skipped according to their wire type, so a message
				// carrying fields this code does not know still parses.
				default: {
					if( value == null )
					{
						C2GS_Beauty_Join_First_Req tmp = new C2GS_Beauty_Join_First_Req();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					source.SkipField();
					continue;
				}
				}
			}
			// Reached when the stream holds no fields at all; this guarantees a non-null result
			// even for an empty message.
			if( value == null )
			{
				C2GS_Beauty_Join_First_Req tmp = new C2GS_Beauty_Join_First_Req();
				ProtoReader.NoteObject(tmp, source);
				value = tmp;
			}
			return value;
		}
	/// <summary>
	/// Writes all four ints unconditionally, including zeros, as varints under field numbers 1 to
	/// 4; for nPage = 3, field 1 is encoded as tag byte 8 ((1 &lt;&lt; 3) | 0 for varint) followed
	/// by the byte 3.
	/// </summary>
	static void WriteC2GS_Beauty_Second_Rank_Req(C2GS_Beauty_Second_Rank_Req obj, ProtoWriter dest)
		{
			// Exact-type check: a subclass could carry members this method does not write, so it
			// is rejected instead of being silently written as the base type.
			if(obj.GetType() != typeof(C2GS_Beauty_Second_Rank_Req))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(C2GS_Beauty_Second_Rank_Req), obj.GetType());
			}
			{
				int val = obj.nPage;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val, dest);
			}
			{
				int val = obj.chartType;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val, dest);
			}
			{
				int val = obj.dataType;
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val, dest);
			}
			{
				int val = obj.viewType;
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val, dest);
			}
		}
	/// <summary>
	/// Mirrors the writer's field numbers 1 to 4; a field absent from the stream leaves whatever
	/// value the object already holds in that member.
	/// </summary>
	static C2GS_Beauty_Second_Rank_Req ReadC2GS_Beauty_Second_Rank_Req(C2GS_Beauty_Second_Rank_Req value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1: {
					if( value == null )
					{
						C2GS_Beauty_Second_Rank_Req tmp = new C2GS_Beauty_Second_Rank_Req();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					value.nPage = source.ReadInt32();
					continue;
				}
				case 2: {
					if( value == null )
					{
						C2GS_Beauty_Second_Rank_Req tmp = new C2GS_Beauty_Second_Rank_Req();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					value.chartType = source.ReadInt32();
					continue;
				}
				case 3: {
					if( value == null )
					{
						C2GS_Beauty_Second_Rank_Req tmp = new C2GS_Beauty_Second_Rank_Req();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					value.dataType = source.ReadInt32();
					continue;
				}
				case 4: {
					if( value == null )
					{
						C2GS_Beauty_Second_Rank_Req tmp = new C2GS_Beauty_Second_Rank_Req();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					value.viewType = source.ReadInt32();
					continue;
				}
				default: {
					if( value == null )
					{
						C2GS_Beauty_Second_Rank_Req tmp = new C2GS_Beauty_Second_Rank_Req();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					source.SkipField();
					continue;
				}
				}
			}
			if( value == null )
			{
				C2GS_Beauty_Second_Rank_Req tmp = new C2GS_Beauty_Second_Rank_Req();
				ProtoReader.NoteObject(tmp, source);
				value = tmp;
			}
			return value;
		}
	/// <summary>
	/// Writes targetRoleId as a 64-bit varint under field 1, then source and isPay under fields 2
	/// and 3, each one even when it is zero or false.
	/// </summary>
	static void WriteC2GS_Beauty_Second_Vote_Req(C2GS_Beauty_Second_Vote_Req obj, ProtoWriter dest)
		{
			// Same exact-type rule as the other writers: any derived type throws before a single
			// byte is written.
			if(obj.GetType() != typeof(C2GS_Beauty_Second_Vote_Req))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(C2GS_Beauty_Second_Vote_Req), obj.GetType());
			}
			{
				long val = obj.targetRoleId;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt64(val, dest);
			}
			{
				int val = obj.source;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val, dest);
			}
			{
				bool val = obj.isPay;
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(val, dest);
			}
		}
	/// <summary>
	/// Field 1 is read with ReadInt64 to match the 64-bit write of targetRoleId; the other two
	/// fields match their writer's types as well.
	/// </summary>
	static C2GS_Beauty_Second_Vote_Req ReadC2GS_Beauty_Second_Vote_Req(C2GS_Beauty_Second_Vote_Req value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1: {
					if( value == null )
					{
						C2GS_Beauty_Second_Vote_Req tmp = new C2GS_Beauty_Second_Vote_Req();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					value.targetRoleId = source.ReadInt64();
					continue;
				}
				case 2: {
					if( value == null )
					{
						C2GS_Beauty_Second_Vote_Req tmp = new C2GS_Beauty_Second_Vote_Req();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					// The left-hand source is the message's own member, while the right-hand
					// source is the ProtoReader parameter that happens to share the name.
					value.source = source.ReadInt32();
					continue;
				}
				case 3: {
					if( value == null )
					{
						C2GS_Beauty_Second_Vote_Req tmp = new C2GS_Beauty_Second_Vote_Req();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					value.isPay = source.ReadBoolean();
					continue;
				}
				default: {
					if( value == null )
					{
						C2GS_Beauty_Second_Vote_Req tmp = new C2GS_Beauty_Second_Vote_Req();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					source.SkipField();
					continue;
				}
				}
			}
			if( value == null )
			{
				C2GS_Beauty_Second_Vote_Req tmp = new C2GS_Beauty_Second_Vote_Req();
				ProtoReader.NoteObject(tmp, source);
				value = tmp;
			}
			return value;
		}
	/// <summary>
	/// The message has no fields, so after the type check nothing is written and the encoded
	/// message is empty.
	/// </summary>
	static void WriteC2GS_Beauty_Third_Enter_Judge_Req(C2GS_Beauty_Third_Enter_Judge_Req obj, ProtoWriter dest)
		{
			if(obj.GetType() != typeof(C2GS_Beauty_Third_Enter_Judge_Req))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(C2GS_Beauty_Third_Enter_Judge_Req), obj.GetType());
			}
		}
	/// <summary>
	/// With no known field numbers, every header falls to the default branch and is skipped; the
	/// result is the passed-in or a fresh instance with nothing assigned.
	/// </summary>
	static C2GS_Beauty_Third_Enter_Judge_Req ReadC2GS_Beauty_Third_Enter_Judge_Req(C2GS_Beauty_Third_Enter_Judge_Req value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				default: {
					if( value == null )
					{
						C2GS_Beauty_Third_Enter_Judge_Req tmp = new C2GS_Beauty_Third_Enter_Judge_Req();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					source.SkipField();
					continue;
				}
				}
			}
			if( value == null )
			{
				C2GS_Beauty_Third_Enter_Judge_Req tmp = new C2GS_Beauty_Third_Enter_Judge_Req();
				ProtoReader.NoteObject(tmp, source);
				value = tmp;
			}
			return value;
		}
	/// <summary>
	/// targetRoleId is always written, but isPay only when it is true.
	/// </summary>
	static void WriteC2GS_Beauty_Third_Vote_Req(C2GS_Beauty_Third_Vote_Req obj, ProtoWriter dest)
		{
			if(obj.GetType() != typeof(C2GS_Beauty_Third_Vote_Req))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(C2GS_Beauty_Third_Vote_Req), obj.GetType());
			}
			{
				long val = obj.targetRoleId;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt64(val, dest);
			}
			{
				bool val = obj.isPay;
				// Omitting false relies on the reader leaving isPay untouched when field 2 is
				// absent; a fresh instance then keeps false, but a reused instance that already
				// holds true keeps true.
				if (val != default(bool))
				{
					ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
					ProtoWriter.WriteBoolean(val, dest);
				}
			}
		}
	static C2GS_Beauty_Third_Vote_Req ReadC2GS_Beauty_Third_Vote_Req(C2GS_Beauty_Third_Vote_Req value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1: {
					if( value == null )
					{
						C2GS_Beauty_Third_Vote_Req tmp = new C2GS_Beauty_Third_Vote_Req();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					value.targetRoleId = source.ReadInt64();
					continue;
				}
				case 2: {
					if( value == null )
					{
						C2GS_Beauty_Third_Vote_Req tmp = new C2GS_Beauty_Third_Vote_Req();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					value.isPay = source.ReadBoolean();
					continue;
				}
				default: {
					if( value == null )
					{
						C2GS_Beauty_Third_Vote_Req tmp = new C2GS_Beauty_Third_Vote_Req();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					source.SkipField();
					continue;
				}
				}
			}
			if( value == null )
			{
				C2GS_Beauty_Third_Vote_Req tmp = new C2GS_Beauty_Third_Vote_Req();
				ProtoReader.NoteObject(tmp, source);
				value = tmp;
			}
			return value;
		}
	/// <summary>
	/// Writes themeNumber under field 1 and isAgain under field 2, both unconditionally.
	/// </summary>
	static void WriteC2GS_Beauty_TShow_Exit_Req(C2GS_Beauty_TShow_Exit_Req obj, ProtoWriter dest)
		{
			if(obj.GetType() != typeof(C2GS_Beauty_TShow_Exit_Req))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(C2GS_Beauty_TShow_Exit_Req), obj.GetType());
			}
			{
				int val = obj.themeNumber;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val, dest);
			}
			{
				bool val = obj.isAgain;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(val, dest);
			}
		}
	/// <summary>
	/// Reads themeNumber from field 1 and isAgain from field 2, the same numbering the writer above
	/// uses.
	/// </summary>
	static C2GS_Beauty_TShow_Exit_Req ReadC2GS_Beauty_TShow_Exit_Req(C2GS_Beauty_TShow_Exit_Req value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1: {
					if( value == null )
					{
						C2GS_Beauty_TShow_Exit_Req tmp = new C2GS_Beauty_TShow_Exit_Req();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					value.themeNumber = source.ReadInt32();
					continue;
				}
				case 2: {
					if( value == null )
					{
						C2GS_Beauty_TShow_Exit_Req tmp = new C2GS_Beauty_TShow_Exit_Req();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					value.isAgain = source.ReadBoolean();
					continue;
				}
				default: {
					if( value == null )
					{
						C2GS_Beauty_TShow_Exit_Req tmp = new C2GS_Beauty_TShow_Exit_Req();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					source.SkipField();
					continue;
				}
				}
			}
			if( value == null )
			{
				C2GS_Beauty_TShow_Exit_Req tmp = new C2GS_Beauty_TShow_Exit_Req();
				ProtoReader.NoteObject(tmp, source);
				value = tmp;
			}
			return value;
		}
	/// <summary>
	/// Writes five fields in field-number order: contestNumber, themeNumber, judgerId and extraType
	/// as 32-bit varints under 1 to 4, then isAgain as a boolean under 5.
	/// </summary>
	static void WriteC2GS_Beauty_TShow_UseExtra_Req(C2GS_Beauty_TShow_UseExtra_Req obj, ProtoWriter dest)
		{
			if(obj.GetType() != typeof(C2GS_Beauty_TShow_UseExtra_Req))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(C2GS_Beauty_TShow_UseExtra_Req), obj.GetType());
			}
			{
				int val = obj.contestNumber;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val, dest);
			}
			{
				int val = obj.themeNumber;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val, dest);
			}
			{
				int val = obj.judgerId;
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val, dest);
			}
			{
				int val = obj.extraType;
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val, dest);
			}
			{
				bool val = obj.isAgain;
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(val, dest);
			}
		}
	/// <summary>
	/// Field numbers 1 to 5 here must stay aligned with the writer above; changing one side alone
	/// would put values into the wrong members on the other end.
	/// </summary>
	static C2GS_Beauty_TShow_UseExtra_Req ReadC2GS_Beauty_TShow_UseExtra_Req(C2GS_Beauty_TShow_UseExtra_Req value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1: {
					if( value == null )
					{
						C2GS_Beauty_TShow_UseExtra_Req tmp = new C2GS_Beauty_TShow_UseExtra_Req();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					value.contestNumber = source.ReadInt32();
					continue;
				}
				case 2: {
					if( value == null )
					{
						C2GS_Beauty_TShow_UseExtra_Req tmp = new C2GS_Beauty_TShow_UseExtra_Req();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					value.themeNumber = source.ReadInt32();
					continue;
				}
				case 3: {
					if( value == null )
					{
						C2GS_Beauty_TShow_UseExtra_Req tmp = new C2GS_Beauty_TShow_UseExtra_Req();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					value.judgerId = source.ReadInt32();
					continue;
				}
				case 4: {
					if( value == null )
					{
						C2GS_Beauty_TShow_UseExtra_Req tmp = new C2GS_Beauty_TShow_UseExtra_Req();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					value.extraType = source.ReadInt32();
					continue;
				}
				case 5: {
					if( value == null )
					{
						C2GS_Beauty_TShow_UseExtra_Req tmp = new C2GS_Beauty_TShow_UseExtra_Req();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					value.isAgain = source.ReadBoolean();
					continue;
				}
				default: {
					if( value == null )
					{
						C2GS_Beauty_TShow_UseExtra_Req tmp = new C2GS_Beauty_TShow_UseExtra_Req();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					source.SkipField();
					continue;
				}
				}
			}
			if( value == null )
			{
				C2GS_Beauty_TShow_UseExtra_Req tmp = new C2GS_Beauty_TShow_UseExtra_Req();
				ProtoReader.NoteObject(tmp, source);
				value = tmp;
			}
			return value;
		}
	/// <summary>
	/// A field-less message: after the type check there is nothing to emit.
	/// </summary>
	static void WriteC2GS_Beauty_View__Req(C2GS_Beauty_View__Req obj, ProtoWriter dest)
		{
			if(obj.GetType() != typeof(C2GS_Beauty_View__Req))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(C2GS_Beauty_View__Req), obj.GetType());
			}
		}
	/// <summary>
	/// Every field is unknown to this type and is skipped, so the method only ever yields an empty
	/// instance.
	/// </summary>
	static C2GS_Beauty_View__Req ReadC2GS_Beauty_View__Req(C2GS_Beauty_View__Req value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				default: {
					if( value == null )
					{
						C2GS_Beauty_View__Req tmp = new C2GS_Beauty_View__Req();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					source.SkipField();
					continue;
				}
				}
			}
			if( value == null )
			{
				C2GS_Beauty_View__Req tmp = new C2GS_Beauty_View__Req();
				ProtoReader.NoteObject(tmp, source);
				value = tmp;
			}
			return value;
		}
		/// <summary>
		/// Writes field 1's header, then the fixed wire number for the member, 0 through 4; a value
		/// outside these five members, such as an arbitrary integer cast to the enum, raises an
		/// enum exception instead of being written.
		/// </summary>
		static void WriteBattleType(C2GS_Battle_Req.BattleType obj, ProtoWriter dest)
		{
			// The field number is fixed at 1 here, whatever position the enum has in the caller's
			// message.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			switch(obj) {
			case C2GS_Battle_Req.BattleType.BT_Normal:
				ProtoWriter.WriteInt32(0, dest);
				break;
			case C2GS_Battle_Req.BattleType.BT_Joust:
				ProtoWriter.WriteInt32(1, dest);
				break;
			case C2GS_Battle_Req.BattleType.BT_LadderDuel:
				ProtoWriter.WriteInt32(2, dest);
				break;
			case C2GS_Battle_Req.BattleType.BT_SoloArenaDuel:
				ProtoWriter.WriteInt32(3, dest);
				break;
			case C2GS_Battle_Req.BattleType.BT_LudusMagnaDuel:
				ProtoWriter.WriteInt32(4, dest);
				break;
			default:
				ProtoWriter.ThrowEnumException(dest, obj);
				break;
			}
		}
		/// <summary>
		/// Reads only the varint payload, not a header, so the caller must already have consumed
		/// the field header; wire 3 maps to BT_SoloArenaDuel, and any number outside 0 to 4 throws.
		/// </summary>
		static C2GS_Battle_Req.BattleType ReadBattleType(C2GS_Battle_Req.BattleType value, ProtoReader source)
		{
			// Initialising to the default keeps result definitely assigned on the path through the
			// default branch, as the compiler requires.
			C2GS_Battle_Req.BattleType result = default(C2GS_Battle_Req.BattleType);
			int num = source.ReadInt32();
			switch(num) {
			case 0:
				result = C2GS_Battle_Req.BattleType.BT_Normal;
				break;
			case 1:
				result = C2GS_Battle_Req.BattleType.BT_Joust;
				break;
			case 2:
				result = C2GS_Battle_Req.BattleType.BT_LadderDuel;
				break;
			case 3:
				result = C2GS_Battle_Req.BattleType.BT_SoloArenaDuel;
				break;
			case 4:
				result = C2GS_Battle_Req.BattleType.BT_LudusMagnaDuel;
				break;
			default:
				source.ThrowEnumException(typeof(C2GS_Battle_Req.BattleType), num);
				break;
			}
			return result;
		}
		/// <summary>
		/// Follows the same pattern as WriteBattleType for the three SneakAttack members, mapped to
		/// 0, 1 and 2.
		/// </summary>
		static void WriteSneakAttack(C2GS_Battle_Req.SneakAttack obj, ProtoWriter dest)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			switch(obj) {
			case C2GS_Battle_Req.SneakAttack.SNEAK_ATTACK_NONE:
				ProtoWriter.WriteInt32(0, dest);
				break;
			case C2GS_Battle_Req.SneakAttack.SNEAK_ATTACK_CHALLENGE:
				ProtoWriter.WriteInt32(1, dest);
				break;
			case C2GS_Battle_Req.SneakAttack.SNEAK_ATTACK_DECIDED:
				ProtoWriter.WriteInt32(2, dest);
				break;
			default:
				ProtoWriter.ThrowEnumException(dest, obj);
				break;
			}
		}
		/// <summary>
		/// Wire 2 gives SNEAK_ATTACK_DECIDED; any value other than 0, 1 or 2 throws.
		/// </summary>
		static C2GS_Battle_Req.SneakAttack ReadSneakAttack(C2GS_Battle_Req.SneakAttack value, ProtoReader source)
		{
			C2GS_Battle_Req.SneakAttack result = default(C2GS_Battle_Req.SneakAttack);
			int num = source.ReadInt32();
			switch(num) {
			case 0:
				result = C2GS_Battle_Req.SneakAttack.SNEAK_ATTACK_NONE;
				break;
			case 1:
				result = C2GS_Battle_Req.SneakAttack.SNEAK_ATTACK_CHALLENGE;
				break;
			case 2:
				result = C2GS_Battle_Req.SneakAttack.SNEAK_ATTACK_DECIDED;
				break;
			default:
				source.ThrowEnumException(typeof(C2GS_Battle_Req.SneakAttack), num);
				break;
			}
			return result;
		}
	/// <summary>
	/// Returns the type's index in knownTypes, or -1 when the type is not in it, so the order of
	/// knownTypes defines each type's key and reordering that array changes every key after the
	/// moved entry.
	/// </summary>
	protected override int GetKeyImpl(Type type)
		{
			return Array.IndexOf(knownTypes, type);
		}
}
