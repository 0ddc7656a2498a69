/*
 * Static routines that turn server-to-client message objects into protobuf wire format through a
 * ProtoWriter and rebuild them from a ProtoReader, kept as private members of the partial
 * TypeModel. Each writer first rejects subclasses, then emits fields in ascending field-number
 * order, and mostly leaves out zero, false, null or empty values. Nested messages and list items
 * are handed to the matching writer between StartSubItem and EndSubItem, so they arrive
 * length-prefixed. Each reader loops over field headers until none remain, creates its target
 * object on the first field (or at the end if there were none), assigns known fields, appends
 * repeated items to the object's existing lists and skips unknown numbers. A singular nested
 * reader gets the current field value, so a repeat occurrence merges into it, while list readers
 * pass null so every item is a new object. No state is shared between routines beyond the writer
 * or reader passed in.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize7 : TypeModel
{
	/// <summary>
	/// Writes the one int field of a general entry, omitting it when zero, so an all-default object
	/// becomes an empty sub-message of length zero. With generalListId = 5 the body is two bytes:
	/// 0x08, the header for field 1 with varint wire type (1 &lt;&lt; 3 | 0), then 0x05.
	/// </summary>
	private static void WriteWarShip_General(rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General obj, ProtoWriter writer)
	{
		// The exact-type comparison throws for any derived type, so a subclass is never written as
		// if it were the base shape. GetType is called on obj directly, so obj must be non-null;
		// the single-object callers here test for null first.
		if (obj.GetType() != typeof(rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General), obj.GetType());
		int generalListId = obj.generalListId;
		if (generalListId != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(generalListId, writer);
		}
	}

	/// <summary>
	/// Loops until ReadFieldHeader returns 0, which marks the end of the current sub-item or of the
	/// input. obj is either an existing instance to merge into, as ReadWarShip_Info passes its
	/// current warshipGeneral, or null, in which case a new instance is made.
	/// </summary>
	private static rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General ReadWarShip_General(rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				// The object is created lazily on the first header and registered with NoteObject,
				// so the reader's reference tracking knows about it before any of its fields are
				// set.
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General(); ProtoReader.NoteObject(created, reader); }
				// A second field-1 entry just overwrites the first, so the last value on the wire
				// wins.
				obj.generalListId = reader.ReadInt32();
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General(); ProtoReader.NoteObject(created, reader); }
				// Unknown field numbers are skipped according to their wire type, so a message
				// carrying extra fields still parses and only the known field is kept.
				reader.SkipField();
				continue;
			}
		}
		// Reached with obj still null only when the sub-message had no fields at all, for example
		// when the writer left out a zero generalListId; the caller still gets an object, never
		// null.
		if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// Writes a ship entry as fields 1 to 7 in ascending order: three scalars, two singular nested
	/// messages, a repeated message list, then one more scalar. Each scalar is written only when it
	/// differs from its zero value, so a reader filling a new object ends up with the same defaults
	/// it would have had anyway.
	/// </summary>
	private static void WriteWarShip_Info(rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info), obj.GetType());
		long shipId = obj.shipId;
		if (shipId != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt64(shipId, writer);
		}
		string shipName = obj.shipName;
		// Both null and the empty string are left out, so a reader cannot tell these two apart; on
		// read, an absent field leaves shipName as the constructor set it.
		if (shipName != null && shipName != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(shipName, writer);
		}
		int typeID = obj.typeID;
		if (typeID != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(typeID, writer);
		}
		rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info warShipBasicInfo = obj.WarShipBasicInfo;
		if (warShipBasicInfo != null)
		{
			// Nested message framing: a length-delimited header, then StartSubItem opens a length
			// prefix that EndSubItem completes once the body is written. Each token must be ended,
			// in the order the tokens were started, before the next field is written.
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(warShipBasicInfo, writer);
			WriteWarShip_Basic_Info(warShipBasicInfo, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General warshipGeneral = obj.warshipGeneral;
		if (warshipGeneral != null)
		{
			// Same framing as field 4; WriteWarShip_General is the writer above, and with
			// generalListId 0 this still emits the header and a zero length, so the reader sees
			// the field and creates an empty general.
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(warshipGeneral, writer);
			WriteWarShip_General(warshipGeneral, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		List<rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment> warShipEquipment = obj.warShipEquipment;
		if (warShipEquipment != null)
		{
			// Each item gets its own field-6 header and length prefix, with no packing, so three
			// items produce three field-6 entries in a row. A null list and an empty list both
			// write nothing. Items are passed straight to the type check, so a null item would
			// throw there.
			foreach (rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment item in warShipEquipment)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				WriteWarShip_Equipment(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		// logicId comes after the list because fields are written in ascending number order;
		// readers here accept any order, but the order keeps output stable.
		int logicId = obj.logicId;
		if (logicId != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(logicId, writer);
		}
	}

	/// <summary>
	/// Reads what WriteWarShip_Info writes, but accepts fields in any order and any number of
	/// times, since each case only assigns, merges or appends.
	/// </summary>
	private static rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info ReadWarShip_Info(rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info(); ProtoReader.NoteObject(created, reader); }
				// shipId is read as a 64-bit varint to match WriteInt64; a value larger than int
				// range would not fit if this were switched to ReadInt32.
				obj.shipId = reader.ReadInt64();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info(); ProtoReader.NoteObject(created, reader); }
				{
					// ReadString result is assigned only when non-null, so a null result leaves
					// any earlier shipName in place.
					string text = reader.ReadString();
					if (text != null) obj.shipName = text;
				}
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info(); ProtoReader.NoteObject(created, reader); }
				obj.typeID = reader.ReadInt32();
				continue;
			case 4:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info(); ProtoReader.NoteObject(created, reader); }
				{
					// StartSubItem reads the length prefix and limits the inner reader to that
					// many bytes; inside, ReadFieldHeader returns 0 at the limit, which ends
					// ReadWarShip_Basic_Info's loop, and EndSubItem then checks the limit was
					// reached exactly.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// The current WarShipBasicInfo is passed in, so a second field-4 occurrence
					// merges into the same object rather than replacing it, and the returned
					// object is stored back.
					obj.WarShipBasicInfo = ReadWarShip_Basic_Info(obj.WarShipBasicInfo, reader);
					ProtoReader.EndSubItem(token, reader);
				}
				continue;
			case 5:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info(); ProtoReader.NoteObject(created, reader); }
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Same merge rule as field 4: ReadWarShip_General fills the existing general
					// if one is already set, or creates one if it is null.
					obj.warshipGeneral = ReadWarShip_General(obj.warshipGeneral, reader);
					ProtoReader.EndSubItem(token, reader);
				}
				continue;
			case 6:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info(); ProtoReader.NoteObject(created, reader); }
				{
					// Items are appended to the list already held by obj; this code neither
					// creates nor clears it, so the list must already exist, and reading into an
					// object that already has items adds to them.
					List<rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment> list = obj.warShipEquipment;
					// The do-while takes a run of consecutive field-6 entries in one visit:
					// TryReadFieldHeader(6) moves on only when the next header is field 6 and
					// otherwise leaves that header for the outer loop. Field-6 entries split up by
					// other fields still all reach the list through later visits to this case.
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// null is passed so each equipment entry is a fresh object rather than a
						// merge into an earlier one.
						list.Add(ReadWarShip_Equipment(null, reader));
						ProtoReader.EndSubItem(token, reader);
					}
					while (reader.TryReadFieldHeader(6));
				}
				continue;
			case 7:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info(); ProtoReader.NoteObject(created, reader); }
				// logicId is the last field the writer sends, but nothing here depends on it
				// arriving last.
				obj.logicId = reader.ReadInt32();
				continue;
			default:
				// Any field number outside 1 to 7 lands here and is skipped, after the object is
				// created, so even a message made only of unknown fields yields a non-null
				// WarShip_Info.
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		// An empty sub-message reaches here with obj null and returns a new instance with all
		// fields at their defaults.
		if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// errorCode is written every time, even when zero, while the two technology fields are written
	/// only when non-zero. The shortest possible body is therefore two bytes, 0x08 0x00, for an
	/// errorCode of 0 with both other fields zero.
	/// </summary>
	private static void WriteGS2C_Manager_Technology_Complete_Res(rennotia.GS2C_Manager_Technology_Complete_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Manager_Technology_Complete_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Manager_Technology_Complete_Res), obj.GetType());
		int errorCode = obj.errorCode;
		// A negative errorCode is written as a ten-byte varint, because protobuf sign-extends
		// int32 values to 64 bits on the wire; -1 becomes nine 0xFF bytes followed by 0x01.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		int technologyTypeId = obj.technologyTypeId;
		if (technologyTypeId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(technologyTypeId, writer);
		}
		int technologyDegree = obj.technologyDegree;
		if (technologyDegree != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(technologyDegree, writer);
		}
	}

	/// <summary>
	/// Reads fields 1 to 3 in any order; fields the writer left out because they were zero keep the
	/// object's constructed values, which are zero unless the type sets otherwise.
	/// </summary>
	private static rennotia.GS2C_Manager_Technology_Complete_Res ReadGS2C_Manager_Technology_Complete_Res(rennotia.GS2C_Manager_Technology_Complete_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Technology_Complete_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Technology_Complete_Res(); ProtoReader.NoteObject(created, reader); }
				obj.technologyTypeId = reader.ReadInt32();
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Technology_Complete_Res(); ProtoReader.NoteObject(created, reader); }
				obj.technologyDegree = reader.ReadInt32();
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Technology_Complete_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Technology_Complete_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// errorCode is always written as field 1; ports follow as one length-prefixed field-2 entry
	/// each, in list order, and nothing is written for a null or empty list.
	/// </summary>
	private static void WriteGS2C_Map_Port_Info_Res(rennotia.GS2C_Map_Port_Info_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Map_Port_Info_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Map_Port_Info_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		List<rennotia.GS2C_Map_Port_Info_Res.PortInfo> portInfo = obj.portInfo;
		if (portInfo != null)
		{
			// Ports are written in list order and read back by appending, so the receiver sees the
			// same order.
			foreach (rennotia.GS2C_Map_Port_Info_Res.PortInfo item in portInfo)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				WritePortInfo(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	/// <summary>
	/// Rebuilds the port list by appending every field-2 entry; errorCode and the list can arrive
	/// in either order.
	/// </summary>
	private static rennotia.GS2C_Map_Port_Info_Res ReadGS2C_Map_Port_Info_Res(rennotia.GS2C_Map_Port_Info_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Map_Port_Info_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Map_Port_Info_Res(); ProtoReader.NoteObject(created, reader); }
				{
					// The portInfo list must already exist on obj, since items are added to it
					// directly.
					List<rennotia.GS2C_Map_Port_Info_Res.PortInfo> list = obj.portInfo;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// ReadPortInfo gets null, so each port is a new object registered with
						// NoteObject inside that call.
						list.Add(ReadPortInfo(null, reader));
						ProtoReader.EndSubItem(token, reader);
					}
					while (reader.TryReadFieldHeader(2));
				}
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Map_Port_Info_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Map_Port_Info_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// seaId is written every time, so field 1 is present even for sea 0; the other eleven fields
	/// follow only when non-default. Booleans are written only when true, as the varint 1, so a
	/// false flag costs no bytes.
	/// </summary>
	private static void WritePortInfo(rennotia.GS2C_Map_Port_Info_Res.PortInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Map_Port_Info_Res.PortInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Map_Port_Info_Res.PortInfo), obj.GetType());
		int seaId = obj.seaId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(seaId, writer);
		// isCanEnter and campChange are only written when true; a false flag produces no bytes,
		// and the reader then keeps the object's constructed value.
		bool isCanEnter = obj.isCanEnter;
		if (isCanEnter != false)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isCanEnter, writer);
		}
		bool campChange = obj.campChange;
		if (campChange != false)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(campChange, writer);
		}
		// campIdOriginal and campId are separate fields 4 and 5 and are written independently,
		// each only when non-zero.
		int campIdOriginal = obj.campIdOriginal;
		if (campIdOriginal != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(campIdOriginal, writer);
		}
		int campId = obj.campId;
		if (campId != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(campId, writer);
		}
		int flourishLevel = obj.flourishLevel;
		if (flourishLevel != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(flourishLevel, writer);
		}
		// flourishValue is a 64-bit value and goes through WriteInt64; a value of 300 writes 0x38
		// 0xAC 0x02, field 7 varint header then the two-byte varint.
		long flourishValue = obj.flourishValue;
		if (flourishValue != 0L)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt64(flourishValue, writer);
		}
		string maxFlourishMoneyName = obj.maxFlourishMoneyName;
		// Empty names are treated like null and left out, so an empty string on the writer side
		// reads back as whatever the constructor set.
		if (maxFlourishMoneyName != null && maxFlourishMoneyName != "")
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
			ProtoWriter.WriteString(maxFlourishMoneyName, writer);
		}
		string winnerPlayerName = obj.winnerPlayerName;
		if (winnerPlayerName != null && winnerPlayerName != "")
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
			ProtoWriter.WriteString(winnerPlayerName, writer);
		}
		int levelRequire = obj.levelRequire;
		if (levelRequire != 0)
		{
			// Field 10's varint header is 10 << 3 = 80, 0x50, still a single byte; every field
			// number up to 15 fits its header in one byte.
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteInt32(levelRequire, writer);
		}
		int featRequire = obj.featRequire;
		if (featRequire != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteInt32(featRequire, writer);
		}
		int taskRequire = obj.taskRequire;
		if (taskRequire != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
			ProtoWriter.WriteInt32(taskRequire, writer);
		}
	}

	/// <summary>
	/// Reads the twelve port fields in any order; each scalar case overwrites, each string case
	/// assigns only a non-null result, and any other number is skipped.
	/// </summary>
	private static rennotia.GS2C_Map_Port_Info_Res.PortInfo ReadPortInfo(rennotia.GS2C_Map_Port_Info_Res.PortInfo obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Map_Port_Info_Res.PortInfo(); ProtoReader.NoteObject(created, reader); }
				// seaId arrives in every port the writer above produces, but a port without field
				// 1 still reads, leaving seaId at its constructed value.
				obj.seaId = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Map_Port_Info_Res.PortInfo(); ProtoReader.NoteObject(created, reader); }
				// ReadBoolean turns a non-zero varint into true, so only a written 0 gives false;
				// the writer never sends false, so false normally means the field was absent.
				obj.isCanEnter = reader.ReadBoolean();
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.GS2C_Map_Port_Info_Res.PortInfo(); ProtoReader.NoteObject(created, reader); }
				obj.campChange = reader.ReadBoolean();
				continue;
			case 4:
				if (obj == null) { object created = obj = new rennotia.GS2C_Map_Port_Info_Res.PortInfo(); ProtoReader.NoteObject(created, reader); }
				obj.campIdOriginal = reader.ReadInt32();
				continue;
			case 5:
				if (obj == null) { object created = obj = new rennotia.GS2C_Map_Port_Info_Res.PortInfo(); ProtoReader.NoteObject(created, reader); }
				obj.campId = reader.ReadInt32();
				continue;
			case 6:
				if (obj == null) { object created = obj = new rennotia.GS2C_Map_Port_Info_Res.PortInfo(); ProtoReader.NoteObject(created, reader); }
				obj.flourishLevel = reader.ReadInt32();
				continue;
			case 7:
				if (obj == null) { object created = obj = new rennotia.GS2C_Map_Port_Info_Res.PortInfo(); ProtoReader.NoteObject(created, reader); }
				// Read as 64-bit to match WriteInt64 in WritePortInfo; reading this field as a
				// 32-bit value would fail on large values.
				obj.flourishValue = reader.ReadInt64();
				continue;
			case 8:
				if (obj == null) { object created = obj = new rennotia.GS2C_Map_Port_Info_Res.PortInfo(); ProtoReader.NoteObject(created, reader); }
				{
					string text = reader.ReadString();
					// A null result keeps any earlier maxFlourishMoneyName.
					if (text != null) obj.maxFlourishMoneyName = text;
				}
				continue;
			case 9:
				if (obj == null) { object created = obj = new rennotia.GS2C_Map_Port_Info_Res.PortInfo(); ProtoReader.NoteObject(created, reader); }
				{
					string text = reader.ReadString();
					if (text != null) obj.winnerPlayerName = text;
				}
				continue;
			case 10:
				if (obj == null) { object created = obj = new rennotia.GS2C_Map_Port_Info_Res.PortInfo(); ProtoReader.NoteObject(created, reader); }
				obj.levelRequire = reader.ReadInt32();
				continue;
			case 11:
				if (obj == null) { object created = obj = new rennotia.GS2C_Map_Port_Info_Res.PortInfo(); ProtoReader.NoteObject(created, reader); }
				obj.featRequire = reader.ReadInt32();
				continue;
			case 12:
				if (obj == null) { object created = obj = new rennotia.GS2C_Map_Port_Info_Res.PortInfo(); ProtoReader.NoteObject(created, reader); }
				// taskRequire is the highest field number the writer uses; fields above 12 go to
				// the default branch.
				obj.taskRequire = reader.ReadInt32();
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Map_Port_Info_Res.PortInfo(); ProtoReader.NoteObject(created, reader); }
				// Skipped by wire type, so the reader stays in step with the input even for field
				// numbers it does not know.
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Map_Port_Info_Res.PortInfo(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// errorCode is always written; isSuc and canChallengeNum only when non-default. rewards go out
	/// as length-prefixed sub-messages at field 4, and score as one plain varint entry per value at
	/// field 5, not packed. Example: score [3, 7] writes 0x28 0x03 0x28 0x07, since field 5 with
	/// varint type is 5 &lt;&lt; 3 = 40, 0x28.
	/// </summary>
	private static void WriteGS2C_Model_Round_Challenge_Res(rennotia.GS2C_Model_Round_Challenge_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Model_Round_Challenge_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Model_Round_Challenge_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		bool isSuc = obj.isSuc;
		if (isSuc != false)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isSuc, writer);
		}
		int canChallengeNum = obj.canChallengeNum;
		if (canChallengeNum != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(canChallengeNum, writer);
		}
		// Each reward is framed with its own field-4 header and length; items are passed to
		// WriteModelRoundReward without a null test, so the list must not hold null.
		List<rennotia.GS2C_Model_Round_Challenge_Res.ModelRoundReward> rewards = obj.rewards;
		if (rewards != null)
		{
			foreach (rennotia.GS2C_Model_Round_Challenge_Res.ModelRoundReward item in rewards)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				WriteModelRoundReward(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		List<int> score = obj.score;
		if (score != null)
		{
			// Zero scores are written too, as 0x28 0x00, because list values are not filtered, so
			// the element count and positions survive the round trip.
			foreach (int item in score)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteInt32(item, writer);
			}
		}
	}

	/// <summary>
	/// Both fields are written every time, zeros included, so each reward body is at least four
	/// bytes. rewardType 2 and rewardNum 100 give 0x08 0x02 0x10 0x64, and wrapped as a field-4
	/// item that becomes 0x22 0x04 followed by those four bytes.
	/// </summary>
	private static void WriteModelRoundReward(rennotia.GS2C_Model_Round_Challenge_Res.ModelRoundReward obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Model_Round_Challenge_Res.ModelRoundReward)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Model_Round_Challenge_Res.ModelRoundReward), obj.GetType());
		int rewardType = obj.rewardType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(rewardType, writer);
		int rewardNum = obj.rewardNum;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(rewardNum, writer);
	}

	/// <summary>
	/// Reads the two reward fields in any order; a body with neither field still gives a reward
	/// object with constructed defaults.
	/// </summary>
	private static rennotia.GS2C_Model_Round_Challenge_Res.ModelRoundReward ReadModelRoundReward(rennotia.GS2C_Model_Round_Challenge_Res.ModelRoundReward obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Model_Round_Challenge_Res.ModelRoundReward(); ProtoReader.NoteObject(created, reader); }
				obj.rewardType = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Model_Round_Challenge_Res.ModelRoundReward(); ProtoReader.NoteObject(created, reader); }
				obj.rewardNum = reader.ReadInt32();
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Model_Round_Challenge_Res.ModelRoundReward(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Model_Round_Challenge_Res.ModelRoundReward(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// errorCode and isSuccess are both written every time, so a failure writes 0x10 0x00 for
	/// isSuccess; orderId is added only when non-empty.
	/// </summary>
	private static void WriteGS2C_MyCard_AuthCode_Verification_Res(rennotia.GS2C_MyCard_AuthCode_Verification_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_MyCard_AuthCode_Verification_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_MyCard_AuthCode_Verification_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		// Unlike most booleans in these writers, isSuccess is written even when false, so a reader
		// can see an explicit false on the wire.
		bool isSuccess = obj.isSuccess;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(isSuccess, writer);
		string orderId = obj.orderId;
		if (orderId != null && orderId != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(orderId, writer);
		}
	}

	/// <summary>
	/// Reads errorCode, the success flag and the order id in any order; an order id that was left
	/// out because it was empty stays at the constructed value.
	/// </summary>
	private static rennotia.GS2C_MyCard_AuthCode_Verification_Res ReadGS2C_MyCard_AuthCode_Verification_Res(rennotia.GS2C_MyCard_AuthCode_Verification_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_MyCard_AuthCode_Verification_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_MyCard_AuthCode_Verification_Res(); ProtoReader.NoteObject(created, reader); }
				obj.isSuccess = reader.ReadBoolean();
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.GS2C_MyCard_AuthCode_Verification_Res(); ProtoReader.NoteObject(created, reader); }
				{
					string text = reader.ReadString();
					if (text != null) obj.orderId = text;
				}
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_MyCard_AuthCode_Verification_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_MyCard_AuthCode_Verification_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// errorCode always comes first; each nearby entry then follows as a length-prefixed field-2
	/// sub-message written by WriteBI_Friend_Un.
	/// </summary>
	private static void WriteGS2C_Nearby_Friend_List_Res(rennotia.GS2C_Nearby_Friend_List_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Nearby_Friend_List_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Nearby_Friend_List_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		List<rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un> friendRes = obj.friendRes;
		if (friendRes != null)
		{
			foreach (rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un item in friendRes)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				WriteBI_Friend_Un(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	/// <summary>
	/// Appends every field-2 entry to the existing friendRes list, which must already be set on
	/// obj.
	/// </summary>
	private static rennotia.GS2C_Nearby_Friend_List_Res ReadGS2C_Nearby_Friend_List_Res(rennotia.GS2C_Nearby_Friend_List_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Nearby_Friend_List_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Nearby_Friend_List_Res(); ProtoReader.NoteObject(created, reader); }
				{
					List<rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un> list = obj.friendRes;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Each entry is read into a new object because null is passed, so entries
						// never share state.
						list.Add(ReadBI_Friend_Un(null, reader));
						ProtoReader.EndSubItem(token, reader);
					}
					while (reader.TryReadFieldHeader(2));
				}
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Nearby_Friend_List_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Nearby_Friend_List_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// roleId is written every time, Admiral_Name whenever it is non-null even if empty, and
	/// Admiral_Avatar and location only when neither null nor empty. Field number 6 is not used:
	/// location goes out as field 7.
	/// </summary>
	private static void WriteBI_Friend_Un(rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un), obj.GetType());
		long roleId = obj.roleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(roleId, writer);
		string admiral_Name = obj.Admiral_Name;
		// Only a null check here, so an empty name is still sent as 0x12 0x00, field 2 with length
		// 0, and reads back as an empty string rather than the default.
		if (admiral_Name != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(admiral_Name, writer);
		}
		string admiral_Avatar = obj.Admiral_Avatar;
		if (admiral_Avatar != null && admiral_Avatar != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(admiral_Avatar, writer);
		}
		int admiral_Avatar_Version = obj.Admiral_Avatar_Version;
		// The (int)0 cast makes no difference; this is the same non-zero test as the other ints.
		if (admiral_Avatar_Version != (int)0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(admiral_Avatar_Version, writer);
		}
		int level = obj.level;
		if (level != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(level, writer);
		}
		// location is field 7, not 6; a reader keyed to field 6 would skip it.
		string location = obj.location;
		if (location != null && location != "")
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
			ProtoWriter.WriteString(location, writer);
		}
	}

	/// <summary>
	/// Reads fields 1 to 5 and 7; a field 6 falls to the default branch and is skipped like any
	/// unknown number.
	/// </summary>
	private static rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un ReadBI_Friend_Un(rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un(); ProtoReader.NoteObject(created, reader); }
				// roleId is read as 64-bit, matching WriteInt64.
				obj.roleId = reader.ReadInt64();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un(); ProtoReader.NoteObject(created, reader); }
				{
					string text = reader.ReadString();
					// An empty name sent by the writer arrives as an empty string and is assigned,
					// since only null is filtered.
					if (text != null) obj.Admiral_Name = text;
				}
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un(); ProtoReader.NoteObject(created, reader); }
				{
					string text = reader.ReadString();
					if (text != null) obj.Admiral_Avatar = text;
				}
				continue;
			case 4:
				if (obj == null) { object created = obj = new rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un(); ProtoReader.NoteObject(created, reader); }
				// Admiral_Avatar_Version is a plain int read as a 32-bit varint.
				obj.Admiral_Avatar_Version = reader.ReadInt32();
				continue;
			case 5:
				if (obj == null) { object created = obj = new rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un(); ProtoReader.NoteObject(created, reader); }
				obj.level = reader.ReadInt32();
				continue;
			case 7:
				// Field 7 is where the writer puts location.
				if (obj == null) { object created = obj = new rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un(); ProtoReader.NoteObject(created, reader); }
				{
					string text = reader.ReadString();
					if (text != null) obj.location = text;
				}
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// errorCode always, then roleGirlId as a 64-bit varint only when non-zero.
	/// </summary>
	private static void WriteGS2C_New_GirlDating_Res(rennotia.GS2C_New_GirlDating_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_New_GirlDating_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_New_GirlDating_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		long roleGirlId = obj.roleGirlId;
		if (roleGirlId != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt64(roleGirlId, writer);
		}
	}

	/// <summary>
	/// Two fields; a missing roleGirlId leaves the object's constructed value.
	/// </summary>
	private static rennotia.GS2C_New_GirlDating_Res ReadGS2C_New_GirlDating_Res(rennotia.GS2C_New_GirlDating_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_New_GirlDating_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_New_GirlDating_Res(); ProtoReader.NoteObject(created, reader); }
				obj.roleGirlId = reader.ReadInt64();
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_New_GirlDating_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_New_GirlDating_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// errorCode always; isFirstChat only when true, chatDetail only when non-null (framed as a
	/// field-3 sub-message), and endTalklessTime only when non-zero.
	/// </summary>
	private static void WriteGS2C_Notify_Add_Res(rennotia.GS2C_Notify_Add_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Notify_Add_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Notify_Add_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		bool isFirstChat = obj.isFirstChat;
		if (isFirstChat != false)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isFirstChat, writer);
		}
		rennotia.BI_Chat_Detail chatDetail = obj.chatDetail;
		if (chatDetail != null)
		{
			// BI_Chat_Detail is a shared type also written inside the cache and send messages
			// below, always through WriteBI_Chat_Detail with the same sub-item framing.
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(chatDetail, writer);
			WriteBI_Chat_Detail(chatDetail, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		long endTalklessTime = obj.endTalklessTime;
		if (endTalklessTime != 0L)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt64(endTalklessTime, writer);
		}
	}

	/// <summary>
	/// Reads the four fields in any order; a field-3 entry merges into any chatDetail already on
	/// obj.
	/// </summary>
	private static rennotia.GS2C_Notify_Add_Res ReadGS2C_Notify_Add_Res(rennotia.GS2C_Notify_Add_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Notify_Add_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Notify_Add_Res(); ProtoReader.NoteObject(created, reader); }
				obj.isFirstChat = reader.ReadBoolean();
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.GS2C_Notify_Add_Res(); ProtoReader.NoteObject(created, reader); }
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// The existing chatDetail is passed in, so repeated field-3 entries merge into
					// one object instead of the last one replacing the others.
					obj.chatDetail = ReadBI_Chat_Detail(obj.chatDetail, reader);
					ProtoReader.EndSubItem(token, reader);
				}
				continue;
			case 4:
				if (obj == null) { object created = obj = new rennotia.GS2C_Notify_Add_Res(); ProtoReader.NoteObject(created, reader); }
				// endTalklessTime is 64-bit on both sides.
				obj.endTalklessTime = reader.ReadInt64();
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Notify_Add_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Notify_Add_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// Only errorCode, written every time, so the body is never empty: at least 0x08 0x00.
	/// </summary>
	private static void WriteGS2C_Notify_Del_Res(rennotia.GS2C_Notify_Del_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Notify_Del_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Notify_Del_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
	}

	/// <summary>
	/// Reads errorCode; anything else is skipped.
	/// </summary>
	private static rennotia.GS2C_Notify_Del_Res ReadGS2C_Notify_Del_Res(rennotia.GS2C_Notify_Del_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Notify_Del_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Notify_Del_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Notify_Del_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// Same single always-written errorCode as the delete response above.
	/// </summary>
	private static void WriteGS2C_Notify_Del_Role_Res(rennotia.GS2C_Notify_Del_Role_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Notify_Del_Role_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Notify_Del_Role_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
	}

	/// <summary>
	/// Reads errorCode; anything else is skipped.
	/// </summary>
	private static rennotia.GS2C_Notify_Del_Role_Res ReadGS2C_Notify_Del_Role_Res(rennotia.GS2C_Notify_Del_Role_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Notify_Del_Role_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Notify_Del_Role_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Notify_Del_Role_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// Here errorCode is written only when non-zero, unlike most writers in this class, so a
	/// success with every other field empty produces an empty body; the reader still returns an
	/// object. Two lists follow: players at field 4 and chat details at field 5, each item framed
	/// separately.
	/// </summary>
	private static void WriteGS2C_Notify_Get_Cache_Res(rennotia.GS2C_Notify_Get_Cache_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Notify_Get_Cache_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Notify_Get_Cache_Res), obj.GetType());
		int errorCode = obj.errorCode;
		if (errorCode != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(errorCode, writer);
		}
		int chatType = obj.chatType;
		if (chatType != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(chatType, writer);
		}
		int chatPrivateNum = obj.chatPrivateNum;
		if (chatPrivateNum != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(chatPrivateNum, writer);
		}
		// Players are written before details because field 4 comes before field 5; each list is
		// skipped entirely when null.
		List<rennotia.BI_Chat_Player> chatPlayer = obj.chatPlayer;
		if (chatPlayer != null)
		{
			foreach (rennotia.BI_Chat_Player item in chatPlayer)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				WriteBI_Chat_Player(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		List<rennotia.BI_Chat_Detail> chatDetail = obj.chatDetail;
		if (chatDetail != null)
		{
			foreach (rennotia.BI_Chat_Detail item in chatDetail)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				WriteBI_Chat_Detail(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	/// <summary>
	/// Rebuilds both lists by appending; an errorCode that was left out because it was zero reads
	/// back as the constructed value.
	/// </summary>
	private static rennotia.GS2C_Notify_Get_Cache_Res ReadGS2C_Notify_Get_Cache_Res(rennotia.GS2C_Notify_Get_Cache_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Notify_Get_Cache_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Notify_Get_Cache_Res(); ProtoReader.NoteObject(created, reader); }
				obj.chatType = reader.ReadInt32();
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.GS2C_Notify_Get_Cache_Res(); ProtoReader.NoteObject(created, reader); }
				obj.chatPrivateNum = reader.ReadInt32();
				continue;
			case 4:
				if (obj == null) { object created = obj = new rennotia.GS2C_Notify_Get_Cache_Res(); ProtoReader.NoteObject(created, reader); }
				{
					// chatPlayer must already hold a list on obj; field-4 entries are appended to
					// it.
					List<rennotia.BI_Chat_Player> list = obj.chatPlayer;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						list.Add(ReadBI_Chat_Player(null, reader));
						ProtoReader.EndSubItem(token, reader);
					}
					while (reader.TryReadFieldHeader(4));
				}
				continue;
			case 5:
				if (obj == null) { object created = obj = new rennotia.GS2C_Notify_Get_Cache_Res(); ProtoReader.NoteObject(created, reader); }
				{
					// chatDetail must already hold a list on obj; a run of field-5 entries is
					// gathered in one do-while.
					List<rennotia.BI_Chat_Detail> list = obj.chatDetail;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						list.Add(ReadBI_Chat_Detail(null, reader));
						ProtoReader.EndSubItem(token, reader);
					}
					while (reader.TryReadFieldHeader(5));
				}
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Notify_Get_Cache_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Notify_Get_Cache_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// errorCode and targetId are written only when non-zero, a single player goes out at field 4
	/// and a list of details at field 5; field number 3 is not used.
	/// </summary>
	private static void WriteGS2C_Notify_Get_Cache_Target_Res(rennotia.GS2C_Notify_Get_Cache_Target_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Notify_Get_Cache_Target_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Notify_Get_Cache_Target_Res), obj.GetType());
		int errorCode = obj.errorCode;
		if (errorCode != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(errorCode, writer);
		}
		long targetId = obj.targetId;
		if (targetId != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt64(targetId, writer);
		}
		rennotia.BI_Chat_Player chatPlayer = obj.chatPlayer;
		if (chatPlayer != null)
		{
			// chatPlayer is a single message here, not a list as in the cache response above, but
			// it keeps the same field number 4.
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(chatPlayer, writer);
			WriteBI_Chat_Player(chatPlayer, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		List<rennotia.BI_Chat_Detail> chatDetail = obj.chatDetail;
		if (chatDetail != null)
		{
			foreach (rennotia.BI_Chat_Detail item in chatDetail)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				WriteBI_Chat_Detail(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	/// <summary>
	/// Field 3 is not handled and would be skipped; field 4 merges into the existing chatPlayer,
	/// while field 5 appends to the existing detail list.
	/// </summary>
	private static rennotia.GS2C_Notify_Get_Cache_Target_Res ReadGS2C_Notify_Get_Cache_Target_Res(rennotia.GS2C_Notify_Get_Cache_Target_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Notify_Get_Cache_Target_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Notify_Get_Cache_Target_Res(); ProtoReader.NoteObject(created, reader); }
				obj.targetId = reader.ReadInt64();
				continue;
			case 4:
				if (obj == null) { object created = obj = new rennotia.GS2C_Notify_Get_Cache_Target_Res(); ProtoReader.NoteObject(created, reader); }
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Passing the current chatPlayer means several field-4 entries combine into
					// one object.
					obj.chatPlayer = ReadBI_Chat_Player(obj.chatPlayer, reader);
					ProtoReader.EndSubItem(token, reader);
				}
				continue;
			case 5:
				if (obj == null) { object created = obj = new rennotia.GS2C_Notify_Get_Cache_Target_Res(); ProtoReader.NoteObject(created, reader); }
				{
					List<rennotia.BI_Chat_Detail> list = obj.chatDetail;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Details are new objects each time, because null is passed.
						list.Add(ReadBI_Chat_Detail(null, reader));
						ProtoReader.EndSubItem(token, reader);
					}
					while (reader.TryReadFieldHeader(5));
				}
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Notify_Get_Cache_Target_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Notify_Get_Cache_Target_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// One field, errorCode, always written.
	/// </summary>
	private static void WriteGS2C_Notify_Read_Res(rennotia.GS2C_Notify_Read_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Notify_Read_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Notify_Read_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
	}

	/// <summary>
	/// Reads errorCode; anything else is skipped.
	/// </summary>
	private static rennotia.GS2C_Notify_Read_Res ReadGS2C_Notify_Read_Res(rennotia.GS2C_Notify_Read_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Notify_Read_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Notify_Read_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Notify_Read_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// No errorCode here: chatType is written only when non-zero, then the detail at field 2 and
	/// the player at field 3, each only when non-null. An all-default object writes nothing.
	/// </summary>
	private static void WriteGS2C_Notify_Send_Res(rennotia.GS2C_Notify_Send_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Notify_Send_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Notify_Send_Res), obj.GetType());
		int chatType = obj.chatType;
		if (chatType != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(chatType, writer);
		}
		rennotia.BI_Chat_Detail chatDetail = obj.chatDetail;
		if (chatDetail != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(chatDetail, writer);
			WriteBI_Chat_Detail(chatDetail, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		rennotia.BI_Chat_Player chatPlayer = obj.chatPlayer;
		if (chatPlayer != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(chatPlayer, writer);
			WriteBI_Chat_Player(chatPlayer, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
	}

	/// <summary>
	/// A body with no fields returns an object with chatType at its constructed value and both
	/// nested fields as the constructor left them.
	/// </summary>
	private static rennotia.GS2C_Notify_Send_Res ReadGS2C_Notify_Send_Res(rennotia.GS2C_Notify_Send_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Notify_Send_Res(); ProtoReader.NoteObject(created, reader); }
				obj.chatType = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Notify_Send_Res(); ProtoReader.NoteObject(created, reader); }
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Merges into an existing chatDetail when one is already set, as in the other
					// chat readers.
					obj.chatDetail = ReadBI_Chat_Detail(obj.chatDetail, reader);
					ProtoReader.EndSubItem(token, reader);
				}
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.GS2C_Notify_Send_Res(); ProtoReader.NoteObject(created, reader); }
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					obj.chatPlayer = ReadBI_Chat_Player(obj.chatPlayer, reader);
					ProtoReader.EndSubItem(token, reader);
				}
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Notify_Send_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Notify_Send_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// message is written whenever it is non-null, even if empty: an empty string gives 0x0A 0x00,
	/// since field 1 with length-delimited type is 1 &lt;&lt; 3 | 2 = 10.
	/// </summary>
	private static void WriteGS2C_Notify_System_Send_Res(rennotia.GS2C_Notify_System_Send_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Notify_System_Send_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Notify_System_Send_Res), obj.GetType());
		string message = obj.message;
		if (message != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(message, writer);
		}
	}

	/// <summary>
	/// Reads the message; a null ReadString result leaves the previous text.
	/// </summary>
	private static rennotia.GS2C_Notify_System_Send_Res ReadGS2C_Notify_System_Send_Res(rennotia.GS2C_Notify_System_Send_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Notify_System_Send_Res(); ProtoReader.NoteObject(created, reader); }
				{
					string text = reader.ReadString();
					if (text != null) obj.message = text;
				}
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Notify_System_Send_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Notify_System_Send_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// errorCode is written every time; the other nine fields follow only when non-zero or true.
	/// Fields 4 to 8 and 10 are booleans, so a response where nothing is claimable or received
	/// costs just the errorCode bytes.
	/// </summary>
	private static void WriteGS2C_Package_Login_Check_Res(rennotia.GS2C_Package_Login_Check_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Package_Login_Check_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Package_Login_Check_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		int ingotPackageReceiveNum = obj.ingotPackageReceiveNum;
		if (ingotPackageReceiveNum != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(ingotPackageReceiveNum, writer);
		}
		// ingotPackageRemainTime is 64-bit; zero means the field is left out, so the reader cannot
		// tell zero from absent.
		long ingotPackageRemainTime = obj.ingotPackageRemainTime;
		if (ingotPackageRemainTime != 0L)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt64(ingotPackageRemainTime, writer);
		}
		bool ingotPackageIsRecive = obj.ingotPackageIsRecive;
		if (ingotPackageIsRecive != false)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(ingotPackageIsRecive, writer);
		}
		bool chargePackageCanRecive = obj.chargePackageCanRecive;
		if (chargePackageCanRecive != false)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(chargePackageCanRecive, writer);
		}
		bool chargePackageIsRecive = obj.chargePackageIsRecive;
		if (chargePackageIsRecive != false)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(chargePackageIsRecive, writer);
		}
		bool rankPackageCanRecive = obj.rankPackageCanRecive;
		if (rankPackageCanRecive != false)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(rankPackageCanRecive, writer);
		}
		bool rankPackageIsRecive = obj.rankPackageIsRecive;
		if (rankPackageIsRecive != false)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(rankPackageIsRecive, writer);
		}
		int loginPackageReciveDay = obj.loginPackageReciveDay;
		if (loginPackageReciveDay != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteInt32(loginPackageReciveDay, writer);
		}
		bool loginPackageIsRecive = obj.loginPackageIsRecive;
		if (loginPackageIsRecive != false)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(loginPackageIsRecive, writer);
		}
	}

	/// <summary>
	/// Reads fields 1 to 10 in any order; each boolean case turns any non-zero varint into true.
	/// </summary>
	private static rennotia.GS2C_Package_Login_Check_Res ReadGS2C_Package_Login_Check_Res(rennotia.GS2C_Package_Login_Check_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Package_Login_Check_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Package_Login_Check_Res(); ProtoReader.NoteObject(created, reader); }
				obj.ingotPackageReceiveNum = reader.ReadInt32();
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.GS2C_Package_Login_Check_Res(); ProtoReader.NoteObject(created, reader); }
				// Read as 64-bit to match WriteInt64 for field 3.
				obj.ingotPackageRemainTime = reader.ReadInt64();
				continue;
			case 4:
				if (obj == null) { object created = obj = new rennotia.GS2C_Package_Login_Check_Res(); ProtoReader.NoteObject(created, reader); }
				obj.ingotPackageIsRecive = reader.ReadBoolean();
				continue;
			case 5:
				if (obj == null) { object created = obj = new rennotia.GS2C_Package_Login_Check_Res(); ProtoReader.NoteObject(created, reader); }
				obj.chargePackageCanRecive = reader.ReadBoolean();
				continue;
			case 6:
				if (obj == null) { object created = obj = new rennotia.GS2C_Package_Login_Check_Res(); ProtoReader.NoteObject(created, reader); }
				obj.chargePackageIsRecive = reader.ReadBoolean();
				continue;
			case 7:
				if (obj == null) { object created = obj = new rennotia.GS2C_Package_Login_Check_Res(); ProtoReader.NoteObject(created, reader); }
				obj.rankPackageCanRecive = reader.ReadBoolean();
				continue;
			case 8:
				if (obj == null) { object created = obj = new rennotia.GS2C_Package_Login_Check_Res(); ProtoReader.NoteObject(created, reader); }
				obj.rankPackageIsRecive = reader.ReadBoolean();
				continue;
			case 9:
				if (obj == null) { object created = obj = new rennotia.GS2C_Package_Login_Check_Res(); ProtoReader.NoteObject(created, reader); }
				// loginPackageReciveDay is a plain int; only field 9 carries it.
				obj.loginPackageReciveDay = reader.ReadInt32();
				continue;
			case 10:
				if (obj == null) { object created = obj = new rennotia.GS2C_Package_Login_Check_Res(); ProtoReader.NoteObject(created, reader); }
				obj.loginPackageIsRecive = reader.ReadBoolean();
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Package_Login_Check_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Package_Login_Check_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// errorCode always; then three strings at fields 2 to 4, each left out when null or empty.
	/// isProduction is a string field, not a boolean, so it is compared with "" like the others.
	/// </summary>
	private static void WriteGS2C_Pay_Add_Order_Res(rennotia.GS2C_Pay_Add_Order_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Pay_Add_Order_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_Add_Order_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		string orderId = obj.orderId;
		if (orderId != null && orderId != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(orderId, writer);
		}
		string myCarAuthCode = obj.myCarAuthCode;
		if (myCarAuthCode != null && myCarAuthCode != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(myCarAuthCode, writer);
		}
		string isProduction = obj.isProduction;
		if (isProduction != null && isProduction != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(isProduction, writer);
		}
	}

	/// <summary>
	/// Each string case assigns only a non-null ReadString result, so an absent or null field keeps
	/// the constructed value.
	/// </summary>
	private static rennotia.GS2C_Pay_Add_Order_Res ReadGS2C_Pay_Add_Order_Res(rennotia.GS2C_Pay_Add_Order_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Add_Order_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Add_Order_Res(); ProtoReader.NoteObject(created, reader); }
				{
					string text = reader.ReadString();
					if (text != null) obj.orderId = text;
				}
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Add_Order_Res(); ProtoReader.NoteObject(created, reader); }
				{
					string text = reader.ReadString();
					if (text != null) obj.myCarAuthCode = text;
				}
				continue;
			case 4:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Add_Order_Res(); ProtoReader.NoteObject(created, reader); }
				{
					string text = reader.ReadString();
					if (text != null) obj.isProduction = text;
				}
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Add_Order_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Add_Order_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// errorCode always; receiveCount and rewardIngot as 32-bit and the two card times as 64-bit
	/// values, each only when non-zero.
	/// </summary>
	private static void WriteGS2C_Pay_Card_Month_Res(rennotia.GS2C_Pay_Card_Month_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Pay_Card_Month_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_Card_Month_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		int receiveCount = obj.receiveCount;
		if (receiveCount != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(receiveCount, writer);
		}
		int rewardIngot = obj.rewardIngot;
		if (rewardIngot != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(rewardIngot, writer);
		}
		// A start or end time of 0 is not written, so a reader sees 0 either way.
		long cardStartTime = obj.cardStartTime;
		if (cardStartTime != 0L)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt64(cardStartTime, writer);
		}
		long cardEndTime = obj.cardEndTime;
		if (cardEndTime != 0L)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt64(cardEndTime, writer);
		}
	}

	/// <summary>
	/// Reads the five fields in any order; times are read as 64-bit varints.
	/// </summary>
	private static rennotia.GS2C_Pay_Card_Month_Res ReadGS2C_Pay_Card_Month_Res(rennotia.GS2C_Pay_Card_Month_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Card_Month_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Card_Month_Res(); ProtoReader.NoteObject(created, reader); }
				obj.receiveCount = reader.ReadInt32();
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Card_Month_Res(); ProtoReader.NoteObject(created, reader); }
				obj.rewardIngot = reader.ReadInt32();
				continue;
			case 4:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Card_Month_Res(); ProtoReader.NoteObject(created, reader); }
				obj.cardStartTime = reader.ReadInt64();
				continue;
			case 5:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Card_Month_Res(); ProtoReader.NoteObject(created, reader); }
				obj.cardEndTime = reader.ReadInt64();
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Card_Month_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Card_Month_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// errorCode always, then orderId whenever non-null, even if empty. The order-creation writer
	/// above skips empty ids, so an empty id reaches the reader here but not there.
	/// </summary>
	private static void WriteGS2C_Pay_Confirm_Notify_Res(rennotia.GS2C_Pay_Confirm_Notify_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Pay_Confirm_Notify_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_Confirm_Notify_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		string orderId = obj.orderId;
		if (orderId != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(orderId, writer);
		}
	}

	/// <summary>
	/// orderId is assigned whenever ReadString returns non-null, an empty string included.
	/// </summary>
	private static rennotia.GS2C_Pay_Confirm_Notify_Res ReadGS2C_Pay_Confirm_Notify_Res(rennotia.GS2C_Pay_Confirm_Notify_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Confirm_Notify_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Confirm_Notify_Res(); ProtoReader.NoteObject(created, reader); }
				{
					string text = reader.ReadString();
					if (text != null) obj.orderId = text;
				}
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Confirm_Notify_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Confirm_Notify_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// errorCode always; orderId whenever non-null, even if empty; payStatus and goodId only when
	/// non-zero.
	/// </summary>
	private static void WriteGS2C_Pay_Get_Appstore_Receipt_Status_Res(rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		string orderId = obj.orderId;
		if (orderId != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(orderId, writer);
		}
		int payStatus = obj.payStatus;
		if (payStatus != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(payStatus, writer);
		}
		int goodId = obj.goodId;
		if (goodId != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(goodId, writer);
		}
	}

	/// <summary>
	/// Reads fields 1 to 4; a missing payStatus or goodId leaves the constructed value.
	/// </summary>
	private static rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res ReadGS2C_Pay_Get_Appstore_Receipt_Status_Res(rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res(); ProtoReader.NoteObject(created, reader); }
				{
					string text = reader.ReadString();
					if (text != null) obj.orderId = text;
				}
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res(); ProtoReader.NoteObject(created, reader); }
				obj.payStatus = reader.ReadInt32();
				continue;
			case 4:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res(); ProtoReader.NoteObject(created, reader); }
				obj.goodId = reader.ReadInt32();
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// Same layout as the receipt status writer above minus goodId: errorCode always, orderId when
	/// non-null, payStatus when non-zero.
	/// </summary>
	private static void WriteGS2C_Pay_Get_Gfan_Status_Res(rennotia.GS2C_Pay_Get_Gfan_Status_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Pay_Get_Gfan_Status_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_Get_Gfan_Status_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		string orderId = obj.orderId;
		if (orderId != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(orderId, writer);
		}
		int payStatus = obj.payStatus;
		if (payStatus != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(payStatus, writer);
		}
	}

	/// <summary>
	/// Reads the three fields; field 4, if sent, is skipped here.
	/// </summary>
	private static rennotia.GS2C_Pay_Get_Gfan_Status_Res ReadGS2C_Pay_Get_Gfan_Status_Res(rennotia.GS2C_Pay_Get_Gfan_Status_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Gfan_Status_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Gfan_Status_Res(); ProtoReader.NoteObject(created, reader); }
				{
					string text = reader.ReadString();
					if (text != null) obj.orderId = text;
				}
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Gfan_Status_Res(); ProtoReader.NoteObject(created, reader); }
				obj.payStatus = reader.ReadInt32();
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Gfan_Status_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Gfan_Status_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// errorCode always, then one field-2 sub-message per good written by WritePayGoodInfo, then
	/// payPoint when non-zero; the list is written before payPoint because field 2 comes before
	/// field 3.
	/// </summary>
	private static void WriteGS2C_Pay_Get_Goods_Res(rennotia.GS2C_Pay_Get_Goods_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Pay_Get_Goods_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_Get_Goods_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		List<rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo> goods = obj.goods;
		if (goods != null)
		{
			foreach (rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo item in goods)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				WritePayGoodInfo(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		int payPoint = obj.payPoint;
		if (payPoint != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(payPoint, writer);
		}
	}

	/// <summary>
	/// Appends goods to the existing list and reads payPoint wherever it appears in the input.
	/// </summary>
	private static rennotia.GS2C_Pay_Get_Goods_Res ReadGS2C_Pay_Get_Goods_Res(rennotia.GS2C_Pay_Get_Goods_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Goods_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Goods_Res(); ProtoReader.NoteObject(created, reader); }
				{
					// goods must already hold a list on obj; each run of field-2 entries goes
					// through one do-while.
					List<rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo> list = obj.goods;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						list.Add(ReadPayGoodInfo(null, reader));
						ProtoReader.EndSubItem(token, reader);
					}
					while (reader.TryReadFieldHeader(2));
				}
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Goods_Res(); ProtoReader.NoteObject(created, reader); }
				obj.payPoint = reader.ReadInt32();
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Goods_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Goods_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// id, amount and virtualAmount are written every time; name, commodityStr and icon whenever
	/// non-null, even if empty; the other strings only when non-empty; ints and the flag only when
	/// non-default. Sixteen field numbers are used, with the handsel resource list at field 9 in
	/// the middle.
	/// </summary>
	private static void WritePayGoodInfo(rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo), obj.GetType());
		long id = obj.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(id, writer);
		string name = obj.name;
		if (name != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}
		string summary = obj.summary;
		if (summary != null && summary != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(summary, writer);
		}
		// amount is written even when zero: an amount of 0 yields 0x20 0x00, field 4 varint header
		// then the value.
		int amount = obj.amount;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(amount, writer);
		int rebateAmount = obj.rebateAmount;
		if (rebateAmount != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(rebateAmount, writer);
		}
		int amountUnit = obj.amountUnit;
		if (amountUnit != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(amountUnit, writer);
		}
		int virtualAmount = obj.virtualAmount;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteInt32(virtualAmount, writer);
		string payTime = obj.payTime;
		if (payTime != null && payTime != "")
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
			ProtoWriter.WriteString(payTime, writer);
		}
		List<rennotia.BI_Pay_HandselResources_Mes> handselResourcesArray = obj.handselResourcesArray;
		if (handselResourcesArray != null)
		{
			// Each resource entry is a length-prefixed field-9 sub-message, header 9 << 3 | 2 =
			// 74, 0x4A; items go straight to WriteBI_Pay_HandselResources_Mes, so none may be
			// null.
			foreach (rennotia.BI_Pay_HandselResources_Mes item in handselResourcesArray)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				WriteBI_Pay_HandselResources_Mes(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		string rebateBeginTime = obj.rebateBeginTime;
		if (rebateBeginTime != null && rebateBeginTime != "")
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
			ProtoWriter.WriteString(rebateBeginTime, writer);
		}
		string rebateEndTime = obj.rebateEndTime;
		if (rebateEndTime != null && rebateEndTime != "")
		{
			ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
			ProtoWriter.WriteString(rebateEndTime, writer);
		}
		string handselBeginTime = obj.handselBeginTime;
		if (handselBeginTime != null && handselBeginTime != "")
		{
			ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
			ProtoWriter.WriteString(handselBeginTime, writer);
		}
		string handselEndTime = obj.handselEndTime;
		if (handselEndTime != null && handselEndTime != "")
		{
			ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
			ProtoWriter.WriteString(handselEndTime, writer);
		}
		string commodityStr = obj.commodityStr;
		// commodityStr and icon use only a null test, so an empty string is still sent and reads
		// back as empty rather than default.
		if (commodityStr != null)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
			ProtoWriter.WriteString(commodityStr, writer);
		}
		string icon = obj.icon;
		if (icon != null)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
			ProtoWriter.WriteString(icon, writer);
		}
		bool isFirstDouble = obj.isFirstDouble;
		if (isFirstDouble != false)
		{
			// Field 16 is the first number here past 15, so its header 16 << 3 = 128 needs a
			// two-byte varint, 0x80 0x01, before the value byte 0x01.
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isFirstDouble, writer);
		}
	}

	/// <summary>
	/// Reads all sixteen fields in any order; strings keep their prior value when ReadString
	/// returns null, and resource entries are appended to the existing list.
	/// </summary>
	private static rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo ReadPayGoodInfo(rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(); ProtoReader.NoteObject(created, reader); }
				// id is read as 64-bit, matching WriteInt64 for field 1.
				obj.id = reader.ReadInt64();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(); ProtoReader.NoteObject(created, reader); }
				{
					string text = reader.ReadString();
					if (text != null) obj.name = text;
				}
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(); ProtoReader.NoteObject(created, reader); }
				{
					string text = reader.ReadString();
					if (text != null) obj.summary = text;
				}
				continue;
			case 4:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(); ProtoReader.NoteObject(created, reader); }
				obj.amount = reader.ReadInt32();
				continue;
			case 5:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(); ProtoReader.NoteObject(created, reader); }
				obj.rebateAmount = reader.ReadInt32();
				continue;
			case 6:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(); ProtoReader.NoteObject(created, reader); }
				obj.amountUnit = reader.ReadInt32();
				continue;
			case 7:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(); ProtoReader.NoteObject(created, reader); }
				obj.virtualAmount = reader.ReadInt32();
				continue;
			case 8:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(); ProtoReader.NoteObject(created, reader); }
				{
					string text = reader.ReadString();
					if (text != null) obj.payTime = text;
				}
				continue;
			case 9:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(); ProtoReader.NoteObject(created, reader); }
				{
					// handselResourcesArray must already hold a list on obj; resources are
					// appended in wire order.
					List<rennotia.BI_Pay_HandselResources_Mes> list = obj.handselResourcesArray;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Each resource is a fresh object because null is passed.
						list.Add(ReadBI_Pay_HandselResources_Mes(null, reader));
						ProtoReader.EndSubItem(token, reader);
					}
					while (reader.TryReadFieldHeader(9));
				}
				continue;
			case 10:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(); ProtoReader.NoteObject(created, reader); }
				{
					string text = reader.ReadString();
					if (text != null) obj.rebateBeginTime = text;
				}
				continue;
			case 11:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(); ProtoReader.NoteObject(created, reader); }
				{
					string text = reader.ReadString();
					if (text != null) obj.rebateEndTime = text;
				}
				continue;
			case 12:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(); ProtoReader.NoteObject(created, reader); }
				{
					string text = reader.ReadString();
					if (text != null) obj.handselBeginTime = text;
				}
				continue;
			case 13:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(); ProtoReader.NoteObject(created, reader); }
				{
					string text = reader.ReadString();
					if (text != null) obj.handselEndTime = text;
				}
				continue;
			case 14:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(); ProtoReader.NoteObject(created, reader); }
				{
					string text = reader.ReadString();
					if (text != null) obj.commodityStr = text;
				}
				continue;
			case 15:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(); ProtoReader.NoteObject(created, reader); }
				{
					string text = reader.ReadString();
					if (text != null) obj.icon = text;
				}
				continue;
			case 16:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(); ProtoReader.NoteObject(created, reader); }
				// The two-byte field-16 header is decoded by ReadFieldHeader, so this case sees 16
				// like any other number.
				obj.isFirstDouble = reader.ReadBoolean();
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(); ProtoReader.NoteObject(created, reader); }
				// Numbers above 16, and any other unknown numbers, are skipped.
				reader.SkipField();
				continue;
			}
		}
		// A good whose sub-message had no fields still comes back as an object with all
		// constructed defaults, never null.
		if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}
}
