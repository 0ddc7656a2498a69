/*
 * Converts a set of response messages to and from the protobuf wire format by hand, with one
 * static Write and one Read method per message type and a separate pair for each nested entry
 * type. Write methods emit each field as a field-number header followed by its value. Read methods
 * loop over headers until the reader reports the end of the current message, act on the field
 * numbers they know, and skip the rest. A parent's Write and Read call the nested type's pair
 * between StartSubItem and EndSubItem, and each token must be closed before the next sibling entry
 * is handled.
 */
using rennotia;
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize6 : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Fills message from the reader, creating it only when the first header arrives. An input with
	/// no fields still yields a fresh instance, so callers never get null back. Fields 1, 2 and 4
	/// are 32-bit varints, field 3 is 64-bit and field 5 is a bool.
	/// </summary>
	private static rennotia.GS2C_Beauty_Third_Stage_Res ReadGS2C_Beauty_Third_Stage_Res(rennotia.GS2C_Beauty_Third_Stage_Res message, ProtoBuf.ProtoReader reader) {
		int field;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop. If a field number appears twice, the later value overwrites the earlier one.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (message == null) {
				message = new rennotia.GS2C_Beauty_Third_Stage_Res();
				// NoteObject registers the new instance with the reader as soon as it exists,
				// before any field has been read into it.
				ProtoBuf.ProtoReader.NoteObject(message, reader);
			}
			if (field == 1) {
				message.errorCode = reader.ReadInt32();
			}
			else if (field == 2) {
				message.contestNumber = reader.ReadInt32();
			}
			else if (field == 3) {
				message.remainTime = reader.ReadInt64();
			}
			else if (field == 4) {
				message.JackpotNum = reader.ReadInt32();
			}
			else if (field == 5) {
				message.isEnterThirdStage = reader.ReadBoolean();
			}
			else {
				// Any other field number is consumed according to its wire type and discarded, so
				// extra fields in the input do not stop parsing.
				reader.SkipField();
			}
		}
		// Reached only when the input held no fields, for example a zero-length sub-item. Members
		// of the returned object keep the values their constructor gave them.
		if (message == null) {
			message = new rennotia.GS2C_Beauty_Third_Stage_Res();
			ProtoBuf.ProtoReader.NoteObject(message, reader);
		}
		return message;
	}
	private static void WriteGS2C_Beauty_Third_Vote_Res(rennotia.GS2C_Beauty_Third_Vote_Res message, ProtoBuf.ProtoWriter writer) {
		// ThrowUnexpectedSubtype is raised for any instance whose runtime type is not exactly this
		// class, since only this class's fields would be written.
		if (message.GetType() != typeof(rennotia.GS2C_Beauty_Third_Vote_Res)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_Third_Vote_Res), message.GetType());
		}
		// errorCode is written unconditionally, even when it is 0, so it is always on the wire. As
		// an int32 varint, a negative code takes ten bytes.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(message.errorCode, writer);
		// voteNum is left out when it is 0. The reader then never assigns it, so the receiving
		// object keeps its initial value.
		int voteNum = message.voteNum;
		if (voteNum != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(voteNum, writer);
		}
	}
	private static rennotia.GS2C_Beauty_Third_Vote_Res ReadGS2C_Beauty_Third_Vote_Res(rennotia.GS2C_Beauty_Third_Vote_Res message, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (message == null) {
				message = new rennotia.GS2C_Beauty_Third_Vote_Res();
				ProtoBuf.ProtoReader.NoteObject(message, reader);
			}
			if (field == 1) {
				message.errorCode = reader.ReadInt32();
			}
			else if (field == 2) {
				message.voteNum = reader.ReadInt32();
			}
			else {
				reader.SkipField();
			}
		}
		if (message == null) {
			message = new rennotia.GS2C_Beauty_Third_Vote_Res();
			ProtoBuf.ProtoReader.NoteObject(message, reader);
		}
		return message;
	}
	/// <summary>
	/// Writes only the entry's body. The caller has already written field header 2 and opened the
	/// sub-item that carries the length prefix. id and param are always written.
	/// </summary>
	private static void WriteBuildings_Mes(rennotia.GS2C_Buildings_Res.Buildings_Mes message, ProtoBuf.ProtoWriter writer) {
		if (message.GetType() != typeof(rennotia.GS2C_Buildings_Res.Buildings_Mes)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Buildings_Res.Buildings_Mes), message.GetType());
		}
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(message.id, writer);
		string name = message.name;
		// Only null is skipped, so an empty name is still sent as a zero-length string field.
		if (name != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(name, writer);
		}
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(message.param, writer);
	}
	private static rennotia.GS2C_Buildings_Res.Buildings_Mes ReadBuildings_Mes(rennotia.GS2C_Buildings_Res.Buildings_Mes message, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (message == null) {
				message = new rennotia.GS2C_Buildings_Res.Buildings_Mes();
				ProtoBuf.ProtoReader.NoteObject(message, reader);
			}
			if (field == 1) {
				message.id = reader.ReadInt32();
			}
			else if (field == 2) {
				// The null check keeps any existing name when the reader returns null.
				string name = reader.ReadString();
				if (name != null) {
					message.name = name;
				}
			}
			else if (field == 3) {
				message.param = reader.ReadInt32();
			}
			else {
				reader.SkipField();
			}
		}
		if (message == null) {
			message = new rennotia.GS2C_Buildings_Res.Buildings_Mes();
			ProtoBuf.ProtoReader.NoteObject(message, reader);
		}
		return message;
	}
	/// <summary>
	/// Writes errorCode, then every element of mes as its own field-2 entry, then the place fields.
	/// Each place field is left out when it is empty or 0.
	/// </summary>
	private static void WriteGS2C_Buildings_Res(rennotia.GS2C_Buildings_Res message, ProtoBuf.ProtoWriter writer) {
		if (message.GetType() != typeof(rennotia.GS2C_Buildings_Res)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Buildings_Res), message.GetType());
		}
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(message.errorCode, writer);
		List<rennotia.GS2C_Buildings_Res.Buildings_Mes> buildings = message.mes;
		if (buildings != null)
		{
			foreach (rennotia.GS2C_Buildings_Res.Buildings_Mes building in buildings) {
				// Each element repeats header 2 with the length-delimited wire type, and no count
				// is written. Two buildings become: header, length, body, header, length, body.
				// The reader rebuilds the list by collecting consecutive field-2 entries.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				// StartSubItem reserves room for the length and EndSubItem fills it in after the
				// body. The token must be returned to EndSubItem for this same element before the
				// next header is written.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(building, writer);
				WriteBuildings_Mes(building, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		string placeName = message.placeName;
		// Unlike name in the nested entry, placeName is skipped when it is null and also when it
		// is empty, so a reader cannot tell the two cases apart.
		if (placeName != null && placeName != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(placeName, writer);
		}
		int placeId = message.placeId;
		if (placeId != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(placeId, writer);
		}
		int placeNowCount = message.placeNowCount;
		if (placeNowCount != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(placeNowCount, writer);
		}
		int placeTotalCount = message.placeTotalCount;
		if (placeTotalCount != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(placeTotalCount, writer);
		}
	}
	private static rennotia.GS2C_Buildings_Res ReadGS2C_Buildings_Res(rennotia.GS2C_Buildings_Res message, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (message == null) {
				message = new rennotia.GS2C_Buildings_Res();
				ProtoBuf.ProtoReader.NoteObject(message, reader);
			}
			if (field == 1) {
				message.errorCode = reader.ReadInt32();
			}
			else if (field == 2) {
				List<rennotia.GS2C_Buildings_Res.Buildings_Mes> buildings = message.mes;
				if (buildings == null) {
					buildings = new List<rennotia.GS2C_Buildings_Res.Buildings_Mes>();
				}
				// Keeps the repeated field's number so the loop below can go on consuming entries
				// while the next header has the same number.
				int fieldNumber = reader.FieldNumber;
				// After each entry, TryReadFieldHeader consumes the next header only if it carries
				// this field number. Otherwise it leaves that header for the outer loop. Field-2
				// entries that appear after other fields re-enter this branch later.
				do {
					// StartSubItem limits the nested read to the entry's length prefix, so
					// ReadBuildings_Mes sees header 0 at the entry's end and returns.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					// Passing null makes the nested reader build a separate object for each entry.
					rennotia.GS2C_Buildings_Res.Buildings_Mes building = ReadBuildings_Mes(null, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					buildings.Add(building);
				} while (reader.TryReadFieldHeader(fieldNumber));
			}
			else if (field == 3) {
				string placeName = reader.ReadString();
				if (placeName != null) {
					message.placeName = placeName;
				}
			}
			else if (field == 4) {
				message.placeId = reader.ReadInt32();
			}
			else if (field == 5) {
				message.placeNowCount = reader.ReadInt32();
			}
			else if (field == 6) {
				message.placeTotalCount = reader.ReadInt32();
			}
			else {
				reader.SkipField();
			}
		}
		if (message == null) {
			message = new rennotia.GS2C_Buildings_Res();
			ProtoBuf.ProtoReader.NoteObject(message, reader);
		}
		return message;
	}
	/// <summary>
	/// errorCode is always written, while costIngot and gainLovepoint are left out when they are 0.
	/// </summary>
	private static void WriteGS2C_Buy_Lovepoint_Price_Res(rennotia.GS2C_Buy_Lovepoint_Price_Res message, ProtoBuf.ProtoWriter writer) {
		if (message.GetType() != typeof(rennotia.GS2C_Buy_Lovepoint_Price_Res)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Buy_Lovepoint_Price_Res), message.GetType());
		}
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(message.errorCode, writer);
		int costIngot = message.costIngot;
		if (costIngot != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(costIngot, writer);
		}
		int gainLovepoint = message.gainLovepoint;
		if (gainLovepoint != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(gainLovepoint, writer);
		}
	}
	/// <summary>
	/// Reads the three varint fields. Any field that is absent from the input keeps the instance's
	/// initial value.
	/// </summary>
	private static rennotia.GS2C_Buy_Lovepoint_Price_Res ReadGS2C_Buy_Lovepoint_Price_Res(rennotia.GS2C_Buy_Lovepoint_Price_Res message, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (message == null) {
				message = new rennotia.GS2C_Buy_Lovepoint_Price_Res();
				ProtoBuf.ProtoReader.NoteObject(message, reader);
			}
			if (field == 1) {
				message.errorCode = reader.ReadInt32();
			}
			else if (field == 2) {
				message.costIngot = reader.ReadInt32();
			}
			else if (field == 3) {
				message.gainLovepoint = reader.ReadInt32();
			}
			else {
				reader.SkipField();
			}
		}
		if (message == null) {
			message = new rennotia.GS2C_Buy_Lovepoint_Price_Res();
			ProtoBuf.ProtoReader.NoteObject(message, reader);
		}
		return message;
	}
	/// <summary>
	/// The body of this response is always the single errorCode field.
	/// </summary>
	private static void WriteGS2C_Buy_Lovepoint_Res(rennotia.GS2C_Buy_Lovepoint_Res message, ProtoBuf.ProtoWriter writer) {
		if (message.GetType() != typeof(rennotia.GS2C_Buy_Lovepoint_Res)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Buy_Lovepoint_Res), message.GetType());
		}
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(message.errorCode, writer);
	}
	/// <summary>
	/// Only field 1 is read and every other field is skipped. An empty input returns a new instance
	/// with errorCode at its initial value.
	/// </summary>
	private static rennotia.GS2C_Buy_Lovepoint_Res ReadGS2C_Buy_Lovepoint_Res(rennotia.GS2C_Buy_Lovepoint_Res message, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (message == null) {
				message = new rennotia.GS2C_Buy_Lovepoint_Res();
				ProtoBuf.ProtoReader.NoteObject(message, reader);
			}
			if (field == 1) {
				message.errorCode = reader.ReadInt32();
			}
			else {
				reader.SkipField();
			}
		}
		if (message == null) {
			message = new rennotia.GS2C_Buy_Lovepoint_Res();
			ProtoBuf.ProtoReader.NoteObject(message, reader);
		}
		return message;
	}
	private static void WriteGS2C_Buy_Oil_Price_Res(rennotia.GS2C_Buy_Oil_Price_Res message, ProtoBuf.ProtoWriter writer) {
		if (message.GetType() != typeof(rennotia.GS2C_Buy_Oil_Price_Res)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Buy_Oil_Price_Res), message.GetType());
		}
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(message.errorCode, writer);
		// Here costIngot is written even when it is 0, unlike in the lovepoint price response, so
		// a zero cost always appears on the wire.
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(message.costIngot, writer);
		// gainOil is the only field of this message that is left out when it is 0.
		int gainOil = message.gainOil;
		if (gainOil != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(gainOil, writer);
		}
	}
	private static rennotia.GS2C_Buy_Oil_Price_Res ReadGS2C_Buy_Oil_Price_Res(rennotia.GS2C_Buy_Oil_Price_Res message, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (message == null) {
				message = new rennotia.GS2C_Buy_Oil_Price_Res();
				ProtoBuf.ProtoReader.NoteObject(message, reader);
			}
			if (field == 1) {
				message.errorCode = reader.ReadInt32();
			}
			else if (field == 2) {
				message.costIngot = reader.ReadInt32();
			}
			else if (field == 3) {
				message.gainOil = reader.ReadInt32();
			}
			else {
				reader.SkipField();
			}
		}
		if (message == null) {
			message = new rennotia.GS2C_Buy_Oil_Price_Res();
			ProtoBuf.ProtoReader.NoteObject(message, reader);
		}
		return message;
	}
	/// <summary>
	/// Like the lovepoint purchase response, this writes just the always-present errorCode field.
	/// </summary>
	private static void WriteGS2C_Buy_Oil_Res(rennotia.GS2C_Buy_Oil_Res message, ProtoBuf.ProtoWriter writer) {
		if (message.GetType() != typeof(rennotia.GS2C_Buy_Oil_Res)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Buy_Oil_Res), message.GetType());
		}
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(message.errorCode, writer);
	}
	private static rennotia.GS2C_Buy_Oil_Res ReadGS2C_Buy_Oil_Res(rennotia.GS2C_Buy_Oil_Res message, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (message == null) {
				message = new rennotia.GS2C_Buy_Oil_Res();
				ProtoBuf.ProtoReader.NoteObject(message, reader);
			}
			if (field == 1) {
				message.errorCode = reader.ReadInt32();
			}
			else {
				reader.SkipField();
			}
		}
		if (message == null) {
			message = new rennotia.GS2C_Buy_Oil_Res();
			ProtoBuf.ProtoReader.NoteObject(message, reader);
		}
		return message;
	}
	/// <summary>
	/// targetBuildingId is left out when it is 0, so a reader cannot tell a 0 from a missing value.
	/// </summary>
	private static void WriteGS2C_Can_Move_Res(rennotia.GS2C_Can_Move_Res message, ProtoBuf.ProtoWriter writer) {
		if (message.GetType() != typeof(rennotia.GS2C_Can_Move_Res)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Can_Move_Res), message.GetType());
		}
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(message.errorCode, writer);
		int targetBuildingId = message.targetBuildingId;
		if (targetBuildingId != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(targetBuildingId, writer);
		}
	}
	private static rennotia.GS2C_Can_Move_Res ReadGS2C_Can_Move_Res(rennotia.GS2C_Can_Move_Res message, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (message == null) {
				message = new rennotia.GS2C_Can_Move_Res();
				ProtoBuf.ProtoReader.NoteObject(message, reader);
			}
			if (field == 1) {
				message.errorCode = reader.ReadInt32();
			}
			else if (field == 2) {
				message.targetBuildingId = reader.ReadInt32();
			}
			else {
				reader.SkipField();
			}
		}
		if (message == null) {
			message = new rennotia.GS2C_Can_Move_Res();
			ProtoBuf.ProtoReader.NoteObject(message, reader);
		}
		return message;
	}
	/// <summary>
	/// CgId is written even when it is 0. An entry with CgId 0 therefore has a two-byte body, the
	/// field header followed by a one-byte zero varint, rather than an empty one.
	/// </summary>
	private static void WriteCg(rennotia.GS2C_Cg_Get_Res.Cg message, ProtoBuf.ProtoWriter writer) {
		if (message.GetType() != typeof(rennotia.GS2C_Cg_Get_Res.Cg)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Cg_Get_Res.Cg), message.GetType());
		}
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(message.CgId, writer);
	}
	/// <summary>
	/// Called once per list entry by ReadGS2C_Cg_Get_Res with a null message, so each entry gets a
	/// new object. An entry with an empty body returns an instance whose CgId keeps its initial
	/// value.
	/// </summary>
	private static rennotia.GS2C_Cg_Get_Res.Cg ReadCg(rennotia.GS2C_Cg_Get_Res.Cg message, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (message == null) {
				message = new rennotia.GS2C_Cg_Get_Res.Cg();
				ProtoBuf.ProtoReader.NoteObject(message, reader);
			}
			if (field == 1) {
				message.CgId = reader.ReadInt32();
			}
			else {
				reader.SkipField();
			}
		}
		if (message == null) {
			message = new rennotia.GS2C_Cg_Get_Res.Cg();
			ProtoBuf.ProtoReader.NoteObject(message, reader);
		}
		return message;
	}
	/// <summary>
	/// A null Cgs list writes no field-2 entries at all, and so does an empty list. Either way only
	/// errorCode reaches the wire.
	/// </summary>
	private static void WriteGS2C_Cg_Get_Res(rennotia.GS2C_Cg_Get_Res message, ProtoBuf.ProtoWriter writer) {
		if (message.GetType() != typeof(rennotia.GS2C_Cg_Get_Res)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Cg_Get_Res), message.GetType());
		}
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(message.errorCode, writer);
		List<rennotia.GS2C_Cg_Get_Res.Cg> cgs = message.Cgs;
		if (cgs != null)
		{
			// Each Cg is wrapped in its own length-delimited sub-item under field 2, in the same
			// pattern as the building entries above.
			foreach (rennotia.GS2C_Cg_Get_Res.Cg cg in cgs) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(cg, writer);
				WriteCg(cg, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
	}
	private static rennotia.GS2C_Cg_Get_Res ReadGS2C_Cg_Get_Res(rennotia.GS2C_Cg_Get_Res message, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (message == null) {
				message = new rennotia.GS2C_Cg_Get_Res();
				ProtoBuf.ProtoReader.NoteObject(message, reader);
			}
			if (field == 1) {
				message.errorCode = reader.ReadInt32();
			}
			else if (field == 2) {
				List<rennotia.GS2C_Cg_Get_Res.Cg> cgs = message.Cgs;
				if (cgs == null) {
					cgs = new List<rennotia.GS2C_Cg_Get_Res.Cg>();
				}
				// Keeps field number 2 so that consecutive Cg entries are read in one pass of the
				// loop below.
				int fieldNumber = reader.FieldNumber;
				do {
					// The sub-item bounds the nested read to one Cg entry, and EndSubItem checks
					// that the reader ends exactly at that entry's end before the next header is
					// tried.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					rennotia.GS2C_Cg_Get_Res.Cg cg = ReadCg(null, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					cgs.Add(cg);
				} while (reader.TryReadFieldHeader(fieldNumber));
			}
			else {
				reader.SkipField();
			}
		}
		if (message == null) {
			message = new rennotia.GS2C_Cg_Get_Res();
			ProtoBuf.ProtoReader.NoteObject(message, reader);
		}
		return message;
	}
}
