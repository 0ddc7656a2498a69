/*
 * Encodes and decodes a group of server-to-client response messages and their nested element types
 * in the protobuf wire format, using protobuf-net's low-level ProtoWriter and ProtoReader. Each
 * message type has a Write method that emits its fields in ascending field-number order. Each also
 * has a Read method that loops over field headers until the reader reports none left, dispatching
 * on the field number. Lists of nested messages go element by element through the matching element
 * writer or reader inside a length-delimited sub-item, so StartSubItem and EndSubItem must stay
 * paired around every nested call. Readers create their target object only when needed, register
 * it with NoteObject, skip unknown fields, and return a new object even when the input carries no
 * fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize8 : TypeModel
{
	/// <summary>
	/// Writes errorCode as field 1 on every call, even when it is 0, while effectEnergy (field 2)
	/// is left out when it is 0. For errorCode 0 and effectEnergy 5 the output is header 0x08,
	/// value 0x00, header 0x10, value 0x05. For effectEnergy 0 only the first two bytes appear, and
	/// the reader then leaves effectEnergy at whatever value the new object already holds.
	/// </summary>
	private static void WriteGS2C_Room_ReEnergy_Res(rennotia.GS2C_Room_ReEnergy_Res instance, ProtoWriter dest)
	{
		// Only the exact declared type is accepted. A derived instance makes
		// ThrowUnexpectedSubtype throw before any byte is written, because this writer knows only
		// the declared fields and would silently drop anything a subclass adds. Every writer in
		// this class opens with the same check against its own type.
		if (instance.GetType() != typeof(rennotia.GS2C_Room_ReEnergy_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Room_ReEnergy_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int effectEnergy = instance.effectEnergy;
		// Omitting zero keeps the message short. The reader does not treat a missing field 2 as an
		// error; it just never assigns effectEnergy.
		if (effectEnergy != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(effectEnergy, dest);
		}
	}

	/// <summary>
	/// Reads fields until ReadFieldHeader returns 0, which marks the end of the message or of the
	/// enclosing sub-item. Fields may arrive in any order. A scalar field that appears twice simply
	/// overwrites the earlier value, so field 2 sent as 3 and then 7 leaves effectEnergy at 7. A
	/// non-null instance passed in is filled in place instead of replaced, and fields absent from
	/// the input keep their current values on it.
	/// </summary>
	private static rennotia.GS2C_Room_ReEnergy_Res ReadGS2C_Room_ReEnergy_Res(rennotia.GS2C_Room_ReEnergy_Res instance, ProtoReader source)
	{
		int num;
		// The header read also positions the reader on the field's value. Each case below must
		// consume exactly that value, by a typed read or by SkipField, before the loop asks for
		// the next header.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				// The object is created only when the first field arrives. NoteObject registers it
				// with the reader right after construction, before any field value is assigned.
				// Each case repeats this guard because any field number may be the first one on
				// the wire.
				if (instance == null) { instance = new rennotia.GS2C_Room_ReEnergy_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Room_ReEnergy_Res(); ProtoReader.NoteObject(instance, source); }
				instance.effectEnergy = source.ReadInt32();
				continue;
			// Unknown field numbers are consumed by SkipField so the reader stays aligned on the
			// next header. Without this step, a field added by the sender would leave its value
			// bytes unread, and they would be taken for the next header.
			default:
				if (instance == null) { instance = new rennotia.GS2C_Room_ReEnergy_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		// Reached when the input held no fields at all, for example a zero-length message or an
		// empty sub-item, so callers never get null back from this reader.
		if (instance == null) { instance = new rennotia.GS2C_Room_ReEnergy_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Same layout as the energy response, with effectLovepoint as field 2. errorCode is always
	/// emitted and a zero effectLovepoint is omitted, so an object with errorCode 3 and
	/// effectLovepoint 0 encodes as just the two bytes 0x08 0x03.
	/// </summary>
	private static void WriteGS2C_Room_ReLove_Res(rennotia.GS2C_Room_ReLove_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Room_ReLove_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Room_ReLove_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int effectLovepoint = instance.effectLovepoint;
		if (effectLovepoint != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(effectLovepoint, dest);
		}
	}

	/// <summary>
	/// Mirrors ReadGS2C_Room_ReEnergy_Res. An absent field 2 leaves effectLovepoint untouched on
	/// the object being filled, and an unknown field is skipped rather than rejected.
	/// </summary>
	private static rennotia.GS2C_Room_ReLove_Res ReadGS2C_Room_ReLove_Res(rennotia.GS2C_Room_ReLove_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Room_ReLove_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Room_ReLove_Res(); ProtoReader.NoteObject(instance, source); }
				instance.effectLovepoint = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Room_ReLove_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Room_ReLove_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Each seed becomes its own field-2 entry with wire type String (header byte 0x12), its bytes
	/// framed by StartSubItem and EndSubItem around Writeseed. A null seeds list writes nothing
	/// after errorCode, and an empty list writes exactly the same bytes, so the reader cannot tell
	/// the two cases apart.
	/// </summary>
	private static void WriteGS2C_Room_Seed_Get_Res(rennotia.GS2C_Room_Seed_Get_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Room_Seed_Get_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Room_Seed_Get_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		List<rennotia.GS2C_Room_Seed_Get_Res.seed> seeds = instance.seeds;
		if (seeds != null)
		{
			foreach (rennotia.GS2C_Room_Seed_Get_Res.seed item in seeds)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				// StartSubItem begins the length-delimited block for this element and returns the
				// token that EndSubItem needs to close it. The element writer must run between the
				// two calls, and the calls must pair one to one for every element, or the length
				// prefixes and the following fields go out of step.
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				Writeseed(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Field-2 entries are appended to the list already held by instance.seeds. This method never
	/// creates that list, so the seeds list must already exist on the object when the first field-2
	/// entry arrives. Existing elements are kept, so reading into a reused object adds to what it
	/// already holds instead of replacing it.
	/// </summary>
	private static rennotia.GS2C_Room_Seed_Get_Res ReadGS2C_Room_Seed_Get_Res(rennotia.GS2C_Room_Seed_Get_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Room_Seed_Get_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Room_Seed_Get_Res(); ProtoReader.NoteObject(instance, source); }
				{
					// list refers to instance.seeds itself, so each Add below fills the message
					// directly with no copy step afterwards.
					List<rennotia.GS2C_Room_Seed_Get_Res.seed> list = instance.seeds;
					// The do-while reads the element whose header was just consumed, then
					// TryReadFieldHeader(2) checks whether the next header is also field 2 and
					// consumes it only in that case. Three seeds in a row are therefore read in
					// one pass through this case, and a different next field is left for the outer
					// loop to read.
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Readseed receives null so each element is a new seed object rather than
						// a merge into the previous one. Inside the sub-item the reader is limited
						// to this element's bytes, so Readseed stops at the element boundary.
						list.Add(Readseed(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(2));
				}
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Room_Seed_Get_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Room_Seed_Get_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes both seedId and seedNum on every call, so a seed whose values are 0 and 0 still takes
	/// four bytes inside its sub-item: 0x08 0x00 0x10 0x00. The reader therefore always finds both
	/// fields in entries produced here.
	/// </summary>
	private static void Writeseed(rennotia.GS2C_Room_Seed_Get_Res.seed instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Room_Seed_Get_Res.seed)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Room_Seed_Get_Res.seed), instance.GetType());
		int seedId = instance.seedId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(seedId, dest);
		int seedNum = instance.seedNum;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(seedNum, dest);
	}

	/// <summary>
	/// Runs inside the sub-item opened by the caller, so ReadFieldHeader returns 0 at the end of
	/// this element's bytes rather than at the end of the whole message. Fields missing from the
	/// element keep whatever the new seed object starts with.
	/// </summary>
	private static rennotia.GS2C_Room_Seed_Get_Res.seed Readseed(rennotia.GS2C_Room_Seed_Get_Res.seed instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Room_Seed_Get_Res.seed(); ProtoReader.NoteObject(instance, source); }
				instance.seedId = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Room_Seed_Get_Res.seed(); ProtoReader.NoteObject(instance, source); }
				instance.seedNum = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Room_Seed_Get_Res.seed(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Room_Seed_Get_Res.seed(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Emits errorCode on every call and every other scalar only when it is non-zero or true,
	/// followed by the skill ids as plain repeated varints and the warship entries as nested
	/// sub-items, in field order 1 to 13. For example, rank 4 and feat 0 produce header 0x10 with
	/// value 0x04, and no field 3 at all.
	/// </summary>
	private static void WriteGS2C_Send_Degree_Up_Res(rennotia.GS2C_Send_Degree_Up_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Send_Degree_Up_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Send_Degree_Up_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int roleRank = instance.roleRank;
		if (roleRank != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(roleRank, dest);
		}
		int roleFeat = instance.roleFeat;
		if (roleFeat != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(roleFeat, dest);
		}
		int nextLevelFeat = instance.nextLevelFeat;
		if (nextLevelFeat != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(nextLevelFeat, dest);
		}
		int commandUp = instance.commandUp;
		if (commandUp != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(commandUp, dest);
		}
		int intelligenceUp = instance.intelligenceUp;
		if (intelligenceUp != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(intelligenceUp, dest);
		}
		int chivalrousUp = instance.chivalrousUp;
		if (chivalrousUp != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(chivalrousUp, dest);
		}
		int maxLifeUp = instance.maxLifeUp;
		if (maxLifeUp != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(maxLifeUp, dest);
		}
		int itemId = instance.itemId;
		if (itemId != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteInt32(itemId, dest);
		}
		// skillList is written unpacked: a list holding 101 and 102 becomes header 0x50, value
		// 0x65, header 0x50, value 0x66. A null list writes nothing, which the reader cannot
		// distinguish from an empty one.
		List<int> skillList = instance.skillList;
		if (skillList != null)
		{
			foreach (int item in skillList)
			{
				// One field-10 header per id. The reader below also accepts the packed form of
				// this field, but this writer produces only the unpacked form.
				ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
				ProtoWriter.WriteInt32(item, dest);
			}
		}
		List<rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info> warshipInfos = instance.warshipInfos;
		if (warshipInfos != null)
		{
			foreach (rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info item in warshipInfos)
			{
				// The header byte for field 11 with wire type String is 0x5A, and each warship is
				// a separate length-delimited entry filled by WriteWarShip_Basic_Info.
				ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteWarShip_Basic_Info(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		// Booleans follow the same omission rule: false is not written, and true is written as
		// varint 1 under field 12, header byte 0x60.
		bool isAtOnceShow = instance.isAtOnceShow;
		if (isAtOnceShow != false)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isAtOnceShow, dest);
		}
		// Field 13 is the last one written, but its position carries no meaning for the reader,
		// which dispatches on the number alone.
		int maxShipNumberUp = instance.maxShipNumberUp;
		if (maxShipNumberUp != 0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
			ProtoWriter.WriteInt32(maxShipNumberUp, dest);
		}
	}

	/// <summary>
	/// Accepts field 10 in both protobuf encodings and appends to the existing skillList and
	/// warshipInfos lists, which must already exist on the object. Every other field is a single
	/// varint stored directly on the object, and a later duplicate overwrites an earlier one.
	/// </summary>
	private static rennotia.GS2C_Send_Degree_Up_Res ReadGS2C_Send_Degree_Up_Res(rennotia.GS2C_Send_Degree_Up_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Send_Degree_Up_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Send_Degree_Up_Res(); ProtoReader.NoteObject(instance, source); }
				instance.roleRank = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Send_Degree_Up_Res(); ProtoReader.NoteObject(instance, source); }
				instance.roleFeat = source.ReadInt32();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Send_Degree_Up_Res(); ProtoReader.NoteObject(instance, source); }
				instance.nextLevelFeat = source.ReadInt32();
				continue;
			case 5:
				if (instance == null) { instance = new rennotia.GS2C_Send_Degree_Up_Res(); ProtoReader.NoteObject(instance, source); }
				instance.commandUp = source.ReadInt32();
				continue;
			case 6:
				if (instance == null) { instance = new rennotia.GS2C_Send_Degree_Up_Res(); ProtoReader.NoteObject(instance, source); }
				instance.intelligenceUp = source.ReadInt32();
				continue;
			case 7:
				if (instance == null) { instance = new rennotia.GS2C_Send_Degree_Up_Res(); ProtoReader.NoteObject(instance, source); }
				instance.chivalrousUp = source.ReadInt32();
				continue;
			case 8:
				if (instance == null) { instance = new rennotia.GS2C_Send_Degree_Up_Res(); ProtoReader.NoteObject(instance, source); }
				instance.maxLifeUp = source.ReadInt32();
				continue;
			case 9:
				if (instance == null) { instance = new rennotia.GS2C_Send_Degree_Up_Res(); ProtoReader.NoteObject(instance, source); }
				instance.itemId = source.ReadInt32();
				continue;
			case 10:
				if (instance == null) { instance = new rennotia.GS2C_Send_Degree_Up_Res(); ProtoReader.NoteObject(instance, source); }
				{
					List<int> list = instance.skillList;
					// A String wire type on field 10 means a packed block: one header, then a
					// length, then back-to-back varints. For ids 101 and 102 that is 0x52, 0x02,
					// 0x65, 0x66, and HasSubValue ends the loop once the two payload bytes are
					// used up.
					if (source.WireType == WireType.String)
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadInt32());
						ProtoReader.EndSubItem(token, source);
					}
					else
					{
						// Otherwise each id has its own field-10 header. The first value belongs
						// to the header the outer loop already read, and TryReadFieldHeader(10)
						// picks up any headers for field 10 that follow it directly.
						do list.Add(source.ReadInt32());
						while (source.TryReadFieldHeader(10));
					}
				}
				continue;
			case 11:
				if (instance == null) { instance = new rennotia.GS2C_Send_Degree_Up_Res(); ProtoReader.NoteObject(instance, source); }
				{
					// Same element loop as the other nested lists. ReadWarShip_Basic_Info receives
					// null, so each entry becomes a separate object appended to
					// instance.warshipInfos.
					List<rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info> list = instance.warshipInfos;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						list.Add(ReadWarShip_Basic_Info(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(11));
				}
				continue;
			case 12:
				if (instance == null) { instance = new rennotia.GS2C_Send_Degree_Up_Res(); ProtoReader.NoteObject(instance, source); }
				instance.isAtOnceShow = source.ReadBoolean();
				continue;
			case 13:
				if (instance == null) { instance = new rennotia.GS2C_Send_Degree_Up_Res(); ProtoReader.NoteObject(instance, source); }
				instance.maxShipNumberUp = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Send_Degree_Up_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Send_Degree_Up_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// All three fields are omitted at their zero values, so a warship with roleWarshipId 0,
	/// warshipRank 0 and isAdmiral false produces an empty sub-item of length 0. The reader turns
	/// that into a new object, so the element still appears in the list.
	/// </summary>
	private static void WriteWarShip_Basic_Info(rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info), instance.GetType());
		long roleWarshipId = instance.roleWarshipId;
		if (roleWarshipId != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			// Field 1 holds a 64-bit value, so both this writer and the reader use the Int64
			// calls. Switching either side to the 32-bit calls would break ids outside the int
			// range.
			ProtoWriter.WriteInt64(roleWarshipId, dest);
		}
		int warshipRank = instance.warshipRank;
		if (warshipRank != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(warshipRank, dest);
		}
		bool isAdmiral = instance.isAdmiral;
		if (isAdmiral != false)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isAdmiral, dest);
		}
	}

	/// <summary>
	/// Called once per field-11 entry with a null instance, so each warship is built fresh. Field 1
	/// is read with ReadInt64 to match the 64-bit write, and field 3 is read with ReadBoolean.
	/// </summary>
	private static rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info ReadWarShip_Basic_Info(rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info(); ProtoReader.NoteObject(instance, source); }
				instance.roleWarshipId = source.ReadInt64();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info(); ProtoReader.NoteObject(instance, source); }
				instance.warshipRank = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info(); ProtoReader.NoteObject(instance, source); }
				instance.isAdmiral = source.ReadBoolean();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// errorCode, emailId and emailType are written even when zero. title is the only optional
	/// field and is left out only when null, so an empty string still produces header 0x22 and
	/// length 0.
	/// </summary>
	private static void WriteGS2C_Send_Email_Res(rennotia.GS2C_Send_Email_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Send_Email_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Send_Email_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		// emailId is a 64-bit value sent as field 2 on every call, so a 0 id is still present on
		// the wire.
		long emailId = instance.emailId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt64(emailId, dest);
		int emailType = instance.emailType;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(emailType, dest);
		string title = instance.title;
		if (title != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(title, dest);
		}
	}

	/// <summary>
	/// A repeated field 4 replaces the title with the later string. A title absent from the input
	/// leaves the field as the object already has it.
	/// </summary>
	private static rennotia.GS2C_Send_Email_Res ReadGS2C_Send_Email_Res(rennotia.GS2C_Send_Email_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Send_Email_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Send_Email_Res(); ProtoReader.NoteObject(instance, source); }
				instance.emailId = source.ReadInt64();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Send_Email_Res(); ProtoReader.NoteObject(instance, source); }
				instance.emailType = source.ReadInt32();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Send_Email_Res(); ProtoReader.NoteObject(instance, source); }
				{
					// A null from ReadString does not overwrite title, so the object keeps its
					// prior value. Any non-null string, including an empty one, replaces it.
					string text = source.ReadString();
					if (text != null) instance.title = text;
				}
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Send_Email_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Send_Email_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Every field after errorCode is optional and dropped at 0 or false. girlId is the one 64-bit
	/// field and isFirstGet the one boolean. A purchase with itemId 7 and itemNum 1 and nothing
	/// else set encodes its fields as 0x10 0x07 and 0x40 0x01.
	/// </summary>
	private static void WriteGS2C_Shop_Buy_Res(rennotia.GS2C_Shop_Buy_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Shop_Buy_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Shop_Buy_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int itemId = instance.itemId;
		if (itemId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(itemId, dest);
		}
		int limitCount = instance.limitCount;
		if (limitCount != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(limitCount, dest);
		}
		int haveBuyCount = instance.haveBuyCount;
		if (haveBuyCount != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(haveBuyCount, dest);
		}
		int shopId = instance.shopId;
		if (shopId != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(shopId, dest);
		}
		long girlId = instance.girlId;
		if (girlId != 0L)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt64(girlId, dest);
		}
		bool isFirstGet = instance.isFirstGet;
		if (isFirstGet != false)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isFirstGet, dest);
		}
		int itemNum = instance.itemNum;
		if (itemNum != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(itemNum, dest);
		}
	}

	/// <summary>
	/// Plain scalar reader: each case stores one varint. girlId must be read with ReadInt64 to
	/// match the Int64 write, and isFirstGet with ReadBoolean.
	/// </summary>
	private static rennotia.GS2C_Shop_Buy_Res ReadGS2C_Shop_Buy_Res(rennotia.GS2C_Shop_Buy_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Shop_Buy_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Shop_Buy_Res(); ProtoReader.NoteObject(instance, source); }
				instance.itemId = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Shop_Buy_Res(); ProtoReader.NoteObject(instance, source); }
				instance.limitCount = source.ReadInt32();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Shop_Buy_Res(); ProtoReader.NoteObject(instance, source); }
				instance.haveBuyCount = source.ReadInt32();
				continue;
			case 5:
				if (instance == null) { instance = new rennotia.GS2C_Shop_Buy_Res(); ProtoReader.NoteObject(instance, source); }
				instance.shopId = source.ReadInt32();
				continue;
			case 6:
				if (instance == null) { instance = new rennotia.GS2C_Shop_Buy_Res(); ProtoReader.NoteObject(instance, source); }
				instance.girlId = source.ReadInt64();
				continue;
			case 7:
				if (instance == null) { instance = new rennotia.GS2C_Shop_Buy_Res(); ProtoReader.NoteObject(instance, source); }
				instance.isFirstGet = source.ReadBoolean();
				continue;
			case 8:
				if (instance == null) { instance = new rennotia.GS2C_Shop_Buy_Res(); ProtoReader.NoteObject(instance, source); }
				instance.itemNum = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Shop_Buy_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Shop_Buy_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Unlike the refresh response below, which uses the same field numbers for shopId, refreshTime
	/// and refreshMoney, this writer emits those three on every call even when they are zero. The
	/// goods list goes first as field 2, each entry framed as a sub-item and written by
	/// WriteShop_Goods.
	/// </summary>
	private static void WriteGS2C_Shop_Get_Goods_Res(rennotia.GS2C_Shop_Get_Goods_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Shop_Get_Goods_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Shop_Get_Goods_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		List<rennotia.Shop_Goods> goods = instance.goods;
		if (goods != null)
		{
			foreach (rennotia.Shop_Goods item in goods)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteShop_Goods(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		int shopId = instance.shopId;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(shopId, dest);
		// refreshTime is a 64-bit value written as field 4, header 0x20.
		long refreshTime = instance.refreshTime;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt64(refreshTime, dest);
		int refreshMoney = instance.refreshMoney;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteInt32(refreshMoney, dest);
	}

	/// <summary>
	/// Field-2 entries are appended to instance.goods through ReadShop_Goods, each as a new
	/// element. The reader does not depend on the writer's order, so shopId arriving before the
	/// goods is handled the same way.
	/// </summary>
	private static rennotia.GS2C_Shop_Get_Goods_Res ReadGS2C_Shop_Get_Goods_Res(rennotia.GS2C_Shop_Get_Goods_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Shop_Get_Goods_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Shop_Get_Goods_Res(); ProtoReader.NoteObject(instance, source); }
				{
					// The goods list must already exist on the object; only its Add method is used
					// here.
					List<rennotia.Shop_Goods> list = instance.goods;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						list.Add(ReadShop_Goods(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(2));
				}
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Shop_Get_Goods_Res(); ProtoReader.NoteObject(instance, source); }
				instance.shopId = source.ReadInt32();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Shop_Get_Goods_Res(); ProtoReader.NoteObject(instance, source); }
				instance.refreshTime = source.ReadInt64();
				continue;
			case 5:
				if (instance == null) { instance = new rennotia.GS2C_Shop_Get_Goods_Res(); ProtoReader.NoteObject(instance, source); }
				instance.refreshMoney = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Shop_Get_Goods_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Shop_Get_Goods_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// promotionId and limitTime are omitted at zero, so a push without a promotion consists of
	/// errorCode plus the goods entries only. limitTime is 64-bit and written with WriteInt64.
	/// </summary>
	private static void WriteGS2C_Shop_Push_Goods_Res(rennotia.GS2C_Shop_Push_Goods_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Shop_Push_Goods_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Shop_Push_Goods_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		List<rennotia.Shop_Goods> goods = instance.goods;
		if (goods != null)
		{
			foreach (rennotia.Shop_Goods item in goods)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteShop_Goods(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		int promotionId = instance.promotionId;
		if (promotionId != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(promotionId, dest);
		}
		long limitTime = instance.limitTime;
		if (limitTime != 0L)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt64(limitTime, dest);
		}
	}

	/// <summary>
	/// Shares the goods-list handling with the other shop readers. Fields 3 and 4 are plain scalars
	/// read as Int32 and Int64 respectively.
	/// </summary>
	private static rennotia.GS2C_Shop_Push_Goods_Res ReadGS2C_Shop_Push_Goods_Res(rennotia.GS2C_Shop_Push_Goods_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Shop_Push_Goods_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Shop_Push_Goods_Res(); ProtoReader.NoteObject(instance, source); }
				{
					List<rennotia.Shop_Goods> list = instance.goods;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						list.Add(ReadShop_Goods(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(2));
				}
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Shop_Push_Goods_Res(); ProtoReader.NoteObject(instance, source); }
				instance.promotionId = source.ReadInt32();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Shop_Push_Goods_Res(); ProtoReader.NoteObject(instance, source); }
				instance.limitTime = source.ReadInt64();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Shop_Push_Goods_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Shop_Push_Goods_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Same field numbers and types as the get-goods response, but here shopId, refreshTime and
	/// refreshMoney are omitted when zero. A reader filling a new object therefore cannot tell an
	/// omitted 0 from the value the object started with.
	/// </summary>
	private static void WriteGS2C_Shop_Refresh_Res(rennotia.GS2C_Shop_Refresh_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Shop_Refresh_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Shop_Refresh_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		List<rennotia.Shop_Goods> goods = instance.goods;
		if (goods != null)
		{
			foreach (rennotia.Shop_Goods item in goods)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteShop_Goods(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		int shopId = instance.shopId;
		// (int)0 is just the literal zero; the test has the same meaning as the plain zero checks
		// in the other writers.
		if (shopId != (int)0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(shopId, dest);
		}
		long refreshTime = instance.refreshTime;
		if (refreshTime != (long)0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt64(refreshTime, dest);
		}
		int refreshMoney = instance.refreshMoney;
		if (refreshMoney != (int)0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(refreshMoney, dest);
		}
	}

	/// <summary>
	/// Identical in structure to ReadGS2C_Shop_Get_Goods_Res. Because the refresh writer may omit
	/// fields 3 to 5, those fields may never be assigned here.
	/// </summary>
	private static rennotia.GS2C_Shop_Refresh_Res ReadGS2C_Shop_Refresh_Res(rennotia.GS2C_Shop_Refresh_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Shop_Refresh_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Shop_Refresh_Res(); ProtoReader.NoteObject(instance, source); }
				{
					List<rennotia.Shop_Goods> list = instance.goods;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						list.Add(ReadShop_Goods(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(2));
				}
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Shop_Refresh_Res(); ProtoReader.NoteObject(instance, source); }
				instance.shopId = source.ReadInt32();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Shop_Refresh_Res(); ProtoReader.NoteObject(instance, source); }
				instance.refreshTime = source.ReadInt64();
				continue;
			case 5:
				if (instance == null) { instance = new rennotia.GS2C_Shop_Refresh_Res(); ProtoReader.NoteObject(instance, source); }
				instance.refreshMoney = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Shop_Refresh_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Shop_Refresh_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Both fields are written unconditionally, so a changeResult of false is still sent as header
	/// 0x10 and value 0x00 rather than omitted. The reader therefore always sees field 2 in
	/// messages produced here.
	/// </summary>
	private static void WriteGS2C_Skill_Change_Res(rennotia.GS2C_Skill_Change_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Skill_Change_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Skill_Change_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		bool changeResult = instance.changeResult;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(changeResult, dest);
	}

	/// <summary>
	/// Two scalar cases. Field 2 is read with ReadBoolean into changeResult, and any other field is
	/// skipped.
	/// </summary>
	private static rennotia.GS2C_Skill_Change_Res ReadGS2C_Skill_Change_Res(rennotia.GS2C_Skill_Change_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Skill_Change_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Skill_Change_Res(); ProtoReader.NoteObject(instance, source); }
				instance.changeResult = source.ReadBoolean();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Skill_Change_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Skill_Change_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// A skill list with no errorCode-style flags: errorCode first, then one field-2 sub-item per
	/// skill, each written by WriteSkill. A null list writes no field 2.
	/// </summary>
	private static void WriteGS2C_Skill_Mes_Res(rennotia.GS2C_Skill_Mes_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Skill_Mes_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Skill_Mes_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		List<rennotia.GS2C_Skill_Mes_Res.Skill> skill = instance.skill;
		if (skill != null)
		{
			foreach (rennotia.GS2C_Skill_Mes_Res.Skill item in skill)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteSkill(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Appends each field-2 entry to instance.skill, which must already exist, building each
	/// element with ReadSkill from a null instance.
	/// </summary>
	private static rennotia.GS2C_Skill_Mes_Res ReadGS2C_Skill_Mes_Res(rennotia.GS2C_Skill_Mes_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Skill_Mes_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Skill_Mes_Res(); ProtoReader.NoteObject(instance, source); }
				{
					List<rennotia.GS2C_Skill_Mes_Res.Skill> list = instance.skill;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						list.Add(ReadSkill(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(2));
				}
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Skill_Mes_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Skill_Mes_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// All four ints are written on every call, even when they are 0. A value of -1 in any of them
	/// costs ten bytes, because WriteInt32 sign-extends negative numbers to 64 bits under the
	/// Variant wire type.
	/// </summary>
	private static void WriteSkill(rennotia.GS2C_Skill_Mes_Res.Skill instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Skill_Mes_Res.Skill)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Skill_Mes_Res.Skill), instance.GetType());
		int skill_Id = instance.Skill_Id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(skill_Id, dest);
		int skill_Type = instance.Skill_Type;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(skill_Type, dest);
		int skill_Beging_Time = instance.Skill_Beging_Time;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(skill_Beging_Time, dest);
		int skill_Time = instance.Skill_Time;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(skill_Time, dest);
	}

	/// <summary>
	/// Reads the four int fields of one skill from inside its sub-item. Duplicates overwrite
	/// earlier values and unknown fields are skipped.
	/// </summary>
	private static rennotia.GS2C_Skill_Mes_Res.Skill ReadSkill(rennotia.GS2C_Skill_Mes_Res.Skill instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Skill_Mes_Res.Skill(); ProtoReader.NoteObject(instance, source); }
				instance.Skill_Id = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Skill_Mes_Res.Skill(); ProtoReader.NoteObject(instance, source); }
				instance.Skill_Type = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Skill_Mes_Res.Skill(); ProtoReader.NoteObject(instance, source); }
				instance.Skill_Beging_Time = source.ReadInt32();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Skill_Mes_Res.Skill(); ProtoReader.NoteObject(instance, source); }
				instance.Skill_Time = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Skill_Mes_Res.Skill(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Skill_Mes_Res.Skill(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Carries only errorCode, written as field 1 on every call, so the smallest message is 0x08
	/// 0x00.
	/// </summary>
	private static void WriteGS2C_Statistics_Client_Res(rennotia.GS2C_Statistics_Client_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Statistics_Client_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Statistics_Client_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
	}

	/// <summary>
	/// Any field other than 1 is skipped, so extra fields from a sender with a larger message
	/// definition are dropped without error.
	/// </summary>
	private static rennotia.GS2C_Statistics_Client_Res ReadGS2C_Statistics_Client_Res(rennotia.GS2C_Statistics_Client_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Statistics_Client_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Statistics_Client_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Statistics_Client_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes errorCode, then one field-2 sub-item per buddy through WriteBuddy. A null buddys list
	/// writes no field 2.
	/// </summary>
	private static void WriteGS2C_Subject_Get_Buddy_Res(rennotia.GS2C_Subject_Get_Buddy_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Subject_Get_Buddy_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Subject_Get_Buddy_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		List<rennotia.GS2C_Subject_Get_Buddy_Res.Buddy> buddys = instance.buddys;
		if (buddys != null)
		{
			foreach (rennotia.GS2C_Subject_Get_Buddy_Res.Buddy item in buddys)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteBuddy(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Appends each field-2 entry to instance.buddys, which must exist before reading. Each element
	/// comes from ReadBuddy with a null instance.
	/// </summary>
	private static rennotia.GS2C_Subject_Get_Buddy_Res ReadGS2C_Subject_Get_Buddy_Res(rennotia.GS2C_Subject_Get_Buddy_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Get_Buddy_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Get_Buddy_Res(); ProtoReader.NoteObject(instance, source); }
				{
					List<rennotia.GS2C_Subject_Get_Buddy_Res.Buddy> list = instance.buddys;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						list.Add(ReadBuddy(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(2));
				}
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Get_Buddy_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Subject_Get_Buddy_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// buddyType, buddyId, rewardType and rewardParam are always written. The two strings,
	/// buddyName and familyId, are skipped only when null. familyId travels as text (wire type
	/// String, header 0x32), not as a number.
	/// </summary>
	private static void WriteBuddy(rennotia.GS2C_Subject_Get_Buddy_Res.Buddy instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Subject_Get_Buddy_Res.Buddy)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Subject_Get_Buddy_Res.Buddy), instance.GetType());
		int buddyType = instance.buddyType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(buddyType, dest);
		long buddyId = instance.buddyId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt64(buddyId, dest);
		string buddyName = instance.buddyName;
		if (buddyName != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(buddyName, dest);
		}
		int rewardType = instance.rewardType;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(rewardType, dest);
		int rewardParam = instance.rewardParam;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteInt32(rewardParam, dest);
		string familyId = instance.familyId;
		if (familyId != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
			ProtoWriter.WriteString(familyId, dest);
		}
	}

	/// <summary>
	/// The four numeric fields are stored directly. The two string fields use the same null guard
	/// as the email title, so a null result never clears a name already on the object.
	/// </summary>
	private static rennotia.GS2C_Subject_Get_Buddy_Res.Buddy ReadBuddy(rennotia.GS2C_Subject_Get_Buddy_Res.Buddy instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Get_Buddy_Res.Buddy(); ProtoReader.NoteObject(instance, source); }
				instance.buddyType = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Get_Buddy_Res.Buddy(); ProtoReader.NoteObject(instance, source); }
				instance.buddyId = source.ReadInt64();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Get_Buddy_Res.Buddy(); ProtoReader.NoteObject(instance, source); }
				{
					// Only a non-null string is assigned; an empty string still replaces
					// buddyName.
					string text = source.ReadString();
					if (text != null) instance.buddyName = text;
				}
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Get_Buddy_Res.Buddy(); ProtoReader.NoteObject(instance, source); }
				instance.rewardType = source.ReadInt32();
				continue;
			case 5:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Get_Buddy_Res.Buddy(); ProtoReader.NoteObject(instance, source); }
				instance.rewardParam = source.ReadInt32();
				continue;
			case 6:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Get_Buddy_Res.Buddy(); ProtoReader.NoteObject(instance, source); }
				{
					// Same rule for familyId: an empty string replaces it, while null leaves it
					// unchanged.
					string text = source.ReadString();
					if (text != null) instance.familyId = text;
				}
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Get_Buddy_Res.Buddy(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Subject_Get_Buddy_Res.Buddy(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes errorCode, then one field-2 sub-item per subject through WriteSubject. A null
	/// subjects list writes no field 2.
	/// </summary>
	private static void WriteGS2C_Subject_Get_Res(rennotia.GS2C_Subject_Get_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Subject_Get_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Subject_Get_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		List<rennotia.GS2C_Subject_Get_Res.Subject> subjects = instance.subjects;
		if (subjects != null)
		{
			foreach (rennotia.GS2C_Subject_Get_Res.Subject item in subjects)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteSubject(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Appends each field-2 entry to instance.subjects, which must exist before reading. Each
	/// element comes from ReadSubject with a null instance.
	/// </summary>
	private static rennotia.GS2C_Subject_Get_Res ReadGS2C_Subject_Get_Res(rennotia.GS2C_Subject_Get_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Get_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Get_Res(); ProtoReader.NoteObject(instance, source); }
				{
					List<rennotia.GS2C_Subject_Get_Res.Subject> list = instance.subjects;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						list.Add(ReadSubject(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(2));
				}
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Get_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Subject_Get_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// subjectId, score and totalScore are written even when zero, so every subject entry is at
	/// least six bytes inside its sub-item: one header byte and one value byte for each field.
	/// </summary>
	private static void WriteSubject(rennotia.GS2C_Subject_Get_Res.Subject instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Subject_Get_Res.Subject)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Subject_Get_Res.Subject), instance.GetType());
		int subjectId = instance.subjectId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(subjectId, dest);
		int score = instance.score;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(score, dest);
		int totalScore = instance.totalScore;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(totalScore, dest);
	}

	/// <summary>
	/// Reads one subject from inside its sub-item. The three fields share the Int32 type, so only
	/// the field numbers 1 to 3 tell them apart.
	/// </summary>
	private static rennotia.GS2C_Subject_Get_Res.Subject ReadSubject(rennotia.GS2C_Subject_Get_Res.Subject instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Get_Res.Subject(); ProtoReader.NoteObject(instance, source); }
				instance.subjectId = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Get_Res.Subject(); ProtoReader.NoteObject(instance, source); }
				instance.score = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Get_Res.Subject(); ProtoReader.NoteObject(instance, source); }
				instance.totalScore = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Get_Res.Subject(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Subject_Get_Res.Subject(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Seven ints at fields 1 to 7, all written unconditionally. The smallest encoding is fourteen
	/// bytes, one header byte and one value byte per field, reached when every value is between 0
	/// and 127.
	/// </summary>
	private static void WriteGS2C_Subject_Properties_Res(rennotia.GS2C_Subject_Properties_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Subject_Properties_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Subject_Properties_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int literature = instance.literature;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(literature, dest);
		int math = instance.math;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(math, dest);
		int language = instance.language;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(language, dest);
		int technology = instance.technology;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteInt32(technology, dest);
		int sports = instance.sports;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		ProtoWriter.WriteInt32(sports, dest);
		int art = instance.art;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
		ProtoWriter.WriteInt32(art, dest);
	}

	/// <summary>
	/// Each case stores one Int32. Since the writer sends all seven fields, every one of them is
	/// assigned when the input comes from WriteGS2C_Subject_Properties_Res.
	/// </summary>
	private static rennotia.GS2C_Subject_Properties_Res ReadGS2C_Subject_Properties_Res(rennotia.GS2C_Subject_Properties_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Properties_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Properties_Res(); ProtoReader.NoteObject(instance, source); }
				instance.literature = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Properties_Res(); ProtoReader.NoteObject(instance, source); }
				instance.math = source.ReadInt32();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Properties_Res(); ProtoReader.NoteObject(instance, source); }
				instance.language = source.ReadInt32();
				continue;
			case 5:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Properties_Res(); ProtoReader.NoteObject(instance, source); }
				instance.technology = source.ReadInt32();
				continue;
			case 6:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Properties_Res(); ProtoReader.NoteObject(instance, source); }
				instance.sports = source.ReadInt32();
				continue;
			case 7:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Properties_Res(); ProtoReader.NoteObject(instance, source); }
				instance.art = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Properties_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Subject_Properties_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// The same three subject values as the Subject element, but at field numbers 2 to 4, after
	/// errorCode at 1. All four are written unconditionally.
	/// </summary>
	private static void WriteGS2C_Subject_RewardExtra_Res(rennotia.GS2C_Subject_RewardExtra_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Subject_RewardExtra_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Subject_RewardExtra_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int subjectId = instance.subjectId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(subjectId, dest);
		int score = instance.score;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(score, dest);
		int totalScore = instance.totalScore;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(totalScore, dest);
	}

	/// <summary>
	/// Note the shift in numbering compared with ReadSubject: here field 2 is subjectId and field 3
	/// is score, so the two readers are not interchangeable.
	/// </summary>
	private static rennotia.GS2C_Subject_RewardExtra_Res ReadGS2C_Subject_RewardExtra_Res(rennotia.GS2C_Subject_RewardExtra_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Subject_RewardExtra_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Subject_RewardExtra_Res(); ProtoReader.NoteObject(instance, source); }
				instance.subjectId = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Subject_RewardExtra_Res(); ProtoReader.NoteObject(instance, source); }
				instance.score = source.ReadInt32();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Subject_RewardExtra_Res(); ProtoReader.NoteObject(instance, source); }
				instance.totalScore = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Subject_RewardExtra_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Subject_RewardExtra_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// subjectId is always written, while costIngot is dropped at 0. A flash that cost 50 adds
	/// header 0x18 and value 0x32.
	/// </summary>
	private static void WriteGS2C_Subject_Study_Flash_Res(rennotia.GS2C_Subject_Study_Flash_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Subject_Study_Flash_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Subject_Study_Flash_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int subjectId = instance.subjectId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(subjectId, dest);
		int costIngot = instance.costIngot;
		if (costIngot != (int)0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(costIngot, dest);
		}
	}

	/// <summary>
	/// Three scalar cases. A missing field 3 leaves costIngot as the object already has it.
	/// </summary>
	private static rennotia.GS2C_Subject_Study_Flash_Res ReadGS2C_Subject_Study_Flash_Res(rennotia.GS2C_Subject_Study_Flash_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Study_Flash_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Study_Flash_Res(); ProtoReader.NoteObject(instance, source); }
				instance.subjectId = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Study_Flash_Res(); ProtoReader.NoteObject(instance, source); }
				instance.costIngot = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Study_Flash_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Subject_Study_Flash_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// After errorCode and subjectId, the six gain fields (3 to 8) and needEnergy (9) are each
	/// omitted at 0, followed by any number of field-10 reward entries written by
	/// WriteSubject_RewardExtra. A study result that raised only math by 2 encodes its gains as
	/// header 0x20 and value 0x02, with the other five gain fields absent.
	/// </summary>
	private static void WriteGS2C_Subject_Study_Res(rennotia.GS2C_Subject_Study_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Subject_Study_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Subject_Study_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int subjectId = instance.subjectId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(subjectId, dest);
		int literatureGet = instance.literatureGet;
		if (literatureGet != (int)0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(literatureGet, dest);
		}
		int mathGet = instance.mathGet;
		if (mathGet != (int)0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(mathGet, dest);
		}
		int languageGet = instance.languageGet;
		if (languageGet != (int)0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(languageGet, dest);
		}
		int technologyGet = instance.technologyGet;
		if (technologyGet != (int)0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(technologyGet, dest);
		}
		int sportsGet = instance.sportsGet;
		if (sportsGet != (int)0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(sportsGet, dest);
		}
		int artGet = instance.artGet;
		if (artGet != (int)0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(artGet, dest);
		}
		int needEnergy = instance.needEnergy;
		if (needEnergy != (int)0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteInt32(needEnergy, dest);
		}
		List<rennotia.Subject_RewardExtra> rewardExtras = instance.rewardExtras;
		if (rewardExtras != null)
		{
			foreach (rennotia.Subject_RewardExtra item in rewardExtras)
			{
				// Field 10 with wire type String gives header 0x52. Each reward is its own entry,
				// and the entries are written in list order.
				ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteSubject_RewardExtra(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Appends field-10 entries to instance.rewardExtras, which must exist before reading. Each
	/// entry is a new object from ReadSubject_RewardExtra. Gains the writer omitted at 0 are simply
	/// never assigned.
	/// </summary>
	private static rennotia.GS2C_Subject_Study_Res ReadGS2C_Subject_Study_Res(rennotia.GS2C_Subject_Study_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Study_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Study_Res(); ProtoReader.NoteObject(instance, source); }
				instance.subjectId = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Study_Res(); ProtoReader.NoteObject(instance, source); }
				instance.literatureGet = source.ReadInt32();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Study_Res(); ProtoReader.NoteObject(instance, source); }
				instance.mathGet = source.ReadInt32();
				continue;
			case 5:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Study_Res(); ProtoReader.NoteObject(instance, source); }
				instance.languageGet = source.ReadInt32();
				continue;
			case 6:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Study_Res(); ProtoReader.NoteObject(instance, source); }
				instance.technologyGet = source.ReadInt32();
				continue;
			case 7:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Study_Res(); ProtoReader.NoteObject(instance, source); }
				instance.sportsGet = source.ReadInt32();
				continue;
			case 8:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Study_Res(); ProtoReader.NoteObject(instance, source); }
				instance.artGet = source.ReadInt32();
				continue;
			case 9:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Study_Res(); ProtoReader.NoteObject(instance, source); }
				instance.needEnergy = source.ReadInt32();
				continue;
			case 10:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Study_Res(); ProtoReader.NoteObject(instance, source); }
				{
					List<rennotia.Subject_RewardExtra> list = instance.rewardExtras;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						list.Add(ReadSubject_RewardExtra(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(10));
				}
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Subject_Study_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Subject_Study_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes errorCode, then one field-2 sub-item per notice through WriteNotice_Detail. A null
	/// noticeDetail list writes no field 2.
	/// </summary>
	private static void WriteGS2C_System_Notice_Res(rennotia.GS2C_System_Notice_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_System_Notice_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_System_Notice_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		List<rennotia.Notice_Detail> noticeDetail = instance.noticeDetail;
		if (noticeDetail != null)
		{
			foreach (rennotia.Notice_Detail item in noticeDetail)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteNotice_Detail(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Appends each field-2 entry to instance.noticeDetail, which must exist before reading,
	/// building each element with ReadNotice_Detail from a null instance.
	/// </summary>
	private static rennotia.GS2C_System_Notice_Res ReadGS2C_System_Notice_Res(rennotia.GS2C_System_Notice_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_System_Notice_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_System_Notice_Res(); ProtoReader.NoteObject(instance, source); }
				{
					List<rennotia.Notice_Detail> list = instance.noticeDetail;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						list.Add(ReadNotice_Detail(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(2));
				}
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_System_Notice_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_System_Notice_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// All six fields after errorCode are omitted at 0. consumeIngot and rewardIngot share the int
	/// type and differ only by field number, 6 and 7, so a mismatch between writer and reader
	/// numbering would silently exchange the two values.
	/// </summary>
	private static void WriteGS2C_TaskDaily_Accelerate_Res(rennotia.GS2C_TaskDaily_Accelerate_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_TaskDaily_Accelerate_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TaskDaily_Accelerate_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int taskId = instance.taskId;
		if (taskId != (int)0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(taskId, dest);
		}
		int rewardMoney = instance.rewardMoney;
		if (rewardMoney != (int)0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(rewardMoney, dest);
		}
		int rewardExp = instance.rewardExp;
		if (rewardExp != (int)0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(rewardExp, dest);
		}
		int rewardOil = instance.rewardOil;
		if (rewardOil != (int)0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(rewardOil, dest);
		}
		int consumeIngot = instance.consumeIngot;
		if (consumeIngot != (int)0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(consumeIngot, dest);
		}
		int rewardIngot = instance.rewardIngot;
		if (rewardIngot != (int)0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(rewardIngot, dest);
		}
	}

	/// <summary>
	/// Seven scalar cases matching the writer's numbering. Reward fields the writer dropped at 0
	/// are left as the object holds them.
	/// </summary>
	private static rennotia.GS2C_TaskDaily_Accelerate_Res ReadGS2C_TaskDaily_Accelerate_Res(rennotia.GS2C_TaskDaily_Accelerate_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_Accelerate_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_Accelerate_Res(); ProtoReader.NoteObject(instance, source); }
				instance.taskId = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_Accelerate_Res(); ProtoReader.NoteObject(instance, source); }
				instance.rewardMoney = source.ReadInt32();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_Accelerate_Res(); ProtoReader.NoteObject(instance, source); }
				instance.rewardExp = source.ReadInt32();
				continue;
			case 5:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_Accelerate_Res(); ProtoReader.NoteObject(instance, source); }
				instance.rewardOil = source.ReadInt32();
				continue;
			case 6:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_Accelerate_Res(); ProtoReader.NoteObject(instance, source); }
				instance.consumeIngot = source.ReadInt32();
				continue;
			case 7:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_Accelerate_Res(); ProtoReader.NoteObject(instance, source); }
				instance.rewardIngot = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_Accelerate_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_TaskDaily_Accelerate_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// errorCode plus an optional taskId that is dropped at 0, so a message with no task is just
	/// the two errorCode bytes.
	/// </summary>
	private static void WriteGS2C_TaskDaily_CanComplete_Res(rennotia.GS2C_TaskDaily_CanComplete_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_TaskDaily_CanComplete_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TaskDaily_CanComplete_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int taskId = instance.taskId;
		if (taskId != (int)0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(taskId, dest);
		}
	}

	/// <summary>
	/// Two scalar cases. An absent field 2 leaves taskId unchanged.
	/// </summary>
	private static rennotia.GS2C_TaskDaily_CanComplete_Res ReadGS2C_TaskDaily_CanComplete_Res(rennotia.GS2C_TaskDaily_CanComplete_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_CanComplete_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_CanComplete_Res(); ProtoReader.NoteObject(instance, source); }
				instance.taskId = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_CanComplete_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_TaskDaily_CanComplete_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Combines three shapes: scalars omitted at 0, a single nested newTask written as one field-3
	/// sub-item when it is not null, and two repeated nested lists, items at field 7 and skills at
	/// field 8.
	/// </summary>
	private static void WriteGS2C_TaskDaily_Complete_Res(rennotia.GS2C_TaskDaily_Complete_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_TaskDaily_Complete_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TaskDaily_Complete_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int taskId = instance.taskId;
		if (taskId != (int)0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(taskId, dest);
		}
		rennotia.TaskDaily_Mes newTask = instance.newTask;
		if (newTask != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			// newTask is framed exactly like a list element, but only once. A null newTask writes
			// no field 3 at all.
			SubItemToken token = ProtoWriter.StartSubItem(newTask, dest);
			WriteTaskDaily_Mes(newTask, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		int rewardExp = instance.rewardExp;
		if (rewardExp != (int)0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(rewardExp, dest);
		}
		int rewardMoney = instance.rewardMoney;
		if (rewardMoney != (int)0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(rewardMoney, dest);
		}
		int rewardIngot = instance.rewardIngot;
		if (rewardIngot != (int)0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(rewardIngot, dest);
		}
		// items and skills are written as separate runs of entries, field 7 first and then field
		// 8. A null list in either case contributes no entries.
		List<rennotia.GS2C_TaskDaily_Complete_Res.ItemInfo> items = instance.items;
		if (items != null)
		{
			foreach (rennotia.GS2C_TaskDaily_Complete_Res.ItemInfo item in items)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteItemInfo(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		List<rennotia.GS2C_TaskDaily_Complete_Res.SkillInfo> skills = instance.skills;
		if (skills != null)
		{
			foreach (rennotia.GS2C_TaskDaily_Complete_Res.SkillInfo item in skills)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteSkillInfo(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Handles one nested single message and two nested lists alongside plain scalars. The two
	/// lists must exist on the object before reading, and each of their entries is built from a
	/// null instance.
	/// </summary>
	private static rennotia.GS2C_TaskDaily_Complete_Res ReadGS2C_TaskDaily_Complete_Res(rennotia.GS2C_TaskDaily_Complete_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_Complete_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_Complete_Res(); ProtoReader.NoteObject(instance, source); }
				instance.taskId = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_Complete_Res(); ProtoReader.NoteObject(instance, source); }
				{
					// Unlike the list cases, the current instance.newTask is passed to
					// ReadTaskDaily_Mes, so a newTask already set on a reused object, or a second
					// field-3 entry, is read into the object passed in rather than into a fresh
					// one. Whatever object the call returns is stored back as newTask.
					SubItemToken token = ProtoReader.StartSubItem(source);
					instance.newTask = ReadTaskDaily_Mes(instance.newTask, source);
					ProtoReader.EndSubItem(token, source);
				}
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_Complete_Res(); ProtoReader.NoteObject(instance, source); }
				instance.rewardExp = source.ReadInt32();
				continue;
			case 5:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_Complete_Res(); ProtoReader.NoteObject(instance, source); }
				instance.rewardMoney = source.ReadInt32();
				continue;
			case 6:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_Complete_Res(); ProtoReader.NoteObject(instance, source); }
				instance.rewardIngot = source.ReadInt32();
				continue;
			case 7:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_Complete_Res(); ProtoReader.NoteObject(instance, source); }
				{
					List<rennotia.GS2C_TaskDaily_Complete_Res.ItemInfo> list = instance.items;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// The cast gives null the ItemInfo type, which fixes which ReadItemInfo
						// method this call binds to. Each field-7 entry becomes a separate element
						// of instance.items.
						list.Add(ReadItemInfo((rennotia.GS2C_TaskDaily_Complete_Res.ItemInfo)null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(7));
				}
				continue;
			case 8:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_Complete_Res(); ProtoReader.NoteObject(instance, source); }
				{
					List<rennotia.GS2C_TaskDaily_Complete_Res.SkillInfo> list = instance.skills;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Each field-8 entry is read by ReadSkillInfo from a null instance and
						// appended to instance.skills.
						list.Add(ReadSkillInfo(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(8));
				}
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_Complete_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_TaskDaily_Complete_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// itemId and count are both written even when they are 0, so every item entry carries both
	/// fields: an item with id 5 and count 2 is 0x08 0x05 0x10 0x02 inside its sub-item.
	/// </summary>
	private static void WriteItemInfo(rennotia.GS2C_TaskDaily_Complete_Res.ItemInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_TaskDaily_Complete_Res.ItemInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TaskDaily_Complete_Res.ItemInfo), instance.GetType());
		int itemId = instance.itemId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(itemId, dest);
		int count = instance.count;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(count, dest);
	}

	/// <summary>
	/// Called with null for each field-7 entry, so it returns a new ItemInfo per element. An entry
	/// with no fields still yields an object, so an empty sub-item still adds an element to the
	/// list.
	/// </summary>
	private static rennotia.GS2C_TaskDaily_Complete_Res.ItemInfo ReadItemInfo(rennotia.GS2C_TaskDaily_Complete_Res.ItemInfo instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_Complete_Res.ItemInfo(); ProtoReader.NoteObject(instance, source); }
				instance.itemId = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_Complete_Res.ItemInfo(); ProtoReader.NoteObject(instance, source); }
				instance.count = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_Complete_Res.ItemInfo(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_TaskDaily_Complete_Res.ItemInfo(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}
}
