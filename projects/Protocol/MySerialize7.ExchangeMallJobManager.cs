/*
 * Converts the game's response messages to and from the protobuf wire format by hand, with one
 * static writer and one static reader per message type, all inside a TypeModel subclass. Each
 * writer first rejects derived instances. It then emits a field header followed by the value, in
 * ascending field-number order, and wraps nested messages in a StartSubItem/EndSubItem pair around
 * the matching Write method. Each reader loops over field headers and switches on the field
 * number. It creates the target object only when it is first needed, registers it with the reader,
 * appends repeated elements to the object's existing lists and skips field numbers it does not
 * know. The only state shared between methods is the ProtoWriter or ProtoReader passed in, so
 * nested writes and reads must run strictly inside the sub-item bracket opened for them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize7 : TypeModel
{
	/// <summary>
	/// Sends errorCode (field 1) and informType (field 2) on every call, even when they are zero,
	/// but sends message (field 3) only when it is non-null. Example: errorCode 0, informType 2 and
	/// message "ok" give the bytes 08 00 10 02 1A 02 6F 6B; with message null the last four bytes
	/// are absent.
	/// </summary>
	private static void WriteC2GS_Notify_Add_Inform_Res(rennotia.C2GS_Notify_Add_Inform_Res obj, ProtoWriter writer)
	{
		// The check is for exact type equality, so a derived instance throws here instead of being
		// written with only the base type's fields.
		if (obj.GetType() != typeof(rennotia.C2GS_Notify_Add_Inform_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Notify_Add_Inform_Res), obj.GetType());
		int errorCode = obj.errorCode;
		// Each header byte is (fieldNumber << 3) | wireType, and the value must follow directly
		// after it; field 1 with the Variant wire type encodes as 0x08.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// Int32 values go out as varints, so 0 to 127 take one byte, and a negative errorCode such
		// as -1 is sign-extended to ten bytes.
		ProtoWriter.WriteInt32(errorCode, writer);
		int informType = obj.informType;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(informType, writer);
		string message = obj.message;
		// Only null is dropped; an empty string is still written, as the two bytes 1A 00, so a
		// reader can tell "" apart from an absent message.
		if (message != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(message, writer);
		}
	}

	/// <summary>
	/// Fills obj when the caller passes one, or creates an instance otherwise. Fields present on
	/// the wire overwrite the matching members, and absent fields leave them as they were. If the
	/// same field number appears twice, the later value wins.
	/// </summary>
	private static rennotia.C2GS_Notify_Add_Inform_Res ReadC2GS_Notify_Add_Inform_Res(rennotia.C2GS_Notify_Add_Inform_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, and that return
		// is the only way this loop ends.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				// The instance is created when the first field arrives and is passed straight to
				// NoteObject, so the reader's object tracking knows about it before any value is
				// stored.
				if (obj == null) { object created = obj = new rennotia.C2GS_Notify_Add_Inform_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.C2GS_Notify_Add_Inform_Res(); ProtoReader.NoteObject(created, reader); }
				obj.informType = reader.ReadInt32();
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.C2GS_Notify_Add_Inform_Res(); ProtoReader.NoteObject(created, reader); }
				{
					string text = reader.ReadString();
					// A null result leaves any earlier message value in place instead of clearing
					// it.
					if (text != null) obj.message = text;
				}
				continue;
			default:
				// Unknown field numbers still force creation of the instance, so a message made
				// only of unknown fields still yields an object.
				if (obj == null) { object created = obj = new rennotia.C2GS_Notify_Add_Inform_Res(); ProtoReader.NoteObject(created, reader); }
				// SkipField consumes the unknown field according to its wire type, which keeps the
				// next header aligned. Without it the loop would misread the skipped value's bytes
				// as a header.
				reader.SkipField();
				continue;
			}
		}
		// Runs when the payload had no fields at all, so the method never returns null even for a
		// zero-length message.
		if (obj == null) { object created = obj = new rennotia.C2GS_Notify_Add_Inform_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// Carries only errorCode. Because it is written unconditionally, the payload is never empty:
	/// errorCode 0 encodes as 08 00.
	/// </summary>
	private static void WriteGS2C_Information_Res(rennotia.GS2C_Information_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Information_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Information_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
	}

	/// <summary>
	/// The single field 1 is read as an Int32 varint, and every other field number is skipped, so
	/// payloads from a type with extra fields still decode here.
	/// </summary>
	private static rennotia.GS2C_Information_Res ReadGS2C_Information_Res(rennotia.GS2C_Information_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Information_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Information_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Information_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// errorCode is always written. The four counters in fields 2 to 5 are written only when
	/// non-zero. Example: errorCode 0, consumeIngot 50 and all other values 0 give 08 00 10 32,
	/// which is four bytes.
	/// </summary>
	private static void WriteGS2C_Ingot_Exchange_Exchange_Res(rennotia.GS2C_Ingot_Exchange_Exchange_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Ingot_Exchange_Exchange_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Ingot_Exchange_Exchange_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		int consumeIngot = obj.consumeIngot;
		// A zero is omitted rather than encoded, so on the wire a zero counter and an absent
		// counter are the same thing.
		if (consumeIngot != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(consumeIngot, writer);
		}
		int exchangedNumber = obj.exchangedNumber;
		if (exchangedNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(exchangedNumber, writer);
		}
		// extraGetMoney occupies field 4 here; the info response below puts exchangeMaxNumber at
		// that same number.
		int extraGetMoney = obj.extraGetMoney;
		if (extraGetMoney != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(extraGetMoney, writer);
		}
		int getMoney = obj.getMoney;
		if (getMoney != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(getMoney, writer);
		}
	}

	/// <summary>
	/// When an existing object is passed in, omitted zero fields do not reset it. Example: a target
	/// whose getMoney is 100 keeps 100 after reading a payload produced with getMoney 0, because
	/// field 5 was never sent.
	/// </summary>
	private static rennotia.GS2C_Ingot_Exchange_Exchange_Res ReadGS2C_Ingot_Exchange_Exchange_Res(rennotia.GS2C_Ingot_Exchange_Exchange_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Ingot_Exchange_Exchange_Res(); ProtoReader.NoteObject(created, reader); }
				// errorCode is always present on the wire from the matching writer, so a fresh
				// object always gets this member assigned.
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Ingot_Exchange_Exchange_Res(); ProtoReader.NoteObject(created, reader); }
				obj.consumeIngot = reader.ReadInt32();
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.GS2C_Ingot_Exchange_Exchange_Res(); ProtoReader.NoteObject(created, reader); }
				obj.exchangedNumber = reader.ReadInt32();
				continue;
			case 4:
				if (obj == null) { object created = obj = new rennotia.GS2C_Ingot_Exchange_Exchange_Res(); ProtoReader.NoteObject(created, reader); }
				// Field 4 is mapped to extraGetMoney; the info reader maps field 4 to
				// exchangeMaxNumber, so a payload decoded with the wrong reader lands field 4 in a
				// different member.
				obj.extraGetMoney = reader.ReadInt32();
				continue;
			case 5:
				if (obj == null) { object created = obj = new rennotia.GS2C_Ingot_Exchange_Exchange_Res(); ProtoReader.NoteObject(created, reader); }
				obj.getMoney = reader.ReadInt32();
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Ingot_Exchange_Exchange_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Ingot_Exchange_Exchange_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// Uses the same field numbers and wire types as the exchange response, but field 4 holds
	/// exchangeMaxNumber. Only errorCode is mandatory; fields 2 to 5 appear only when non-zero, so
	/// a payload with all counters at zero is just 08 00 (or longer for a non-zero errorCode).
	/// </summary>
	private static void WriteGS2C_Ingot_Exchange_Get_Exchange_Info_Res(rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		int consumeIngot = obj.consumeIngot;
		if (consumeIngot != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(consumeIngot, writer);
		}
		int exchangedNumber = obj.exchangedNumber;
		if (exchangedNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(exchangedNumber, writer);
		}
		// Written as header 0x20 followed by the varint, for example 20 0A for a maximum of 10.
		int exchangeMaxNumber = obj.exchangeMaxNumber;
		if (exchangeMaxNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(exchangeMaxNumber, writer);
		}
		int getMoney = obj.getMoney;
		if (getMoney != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(getMoney, writer);
		}
	}

	/// <summary>
	/// Reads fields 1 to 5 in whatever order they arrive, though the writer above always emits them
	/// in ascending order.
	/// </summary>
	private static rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res ReadGS2C_Ingot_Exchange_Get_Exchange_Info_Res(rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res(); ProtoReader.NoteObject(created, reader); }
				obj.consumeIngot = reader.ReadInt32();
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res(); ProtoReader.NoteObject(created, reader); }
				obj.exchangedNumber = reader.ReadInt32();
				continue;
			case 4:
				if (obj == null) { object created = obj = new rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res(); ProtoReader.NoteObject(created, reader); }
				// Field 4 is stored in exchangeMaxNumber, which differs from the member the
				// exchange reader uses for the same number.
				obj.exchangeMaxNumber = reader.ReadInt32();
				continue;
			case 5:
				if (obj == null) { object created = obj = new rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res(); ProtoReader.NoteObject(created, reader); }
				obj.getMoney = reader.ReadInt32();
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// Writes errorCode always, then exchangedNumber (field 2), exchangeMaxNumber (field 3) and
	/// isExchange (field 4) only when they are non-zero or true. These counters sit one field
	/// number lower than in the info response.
	/// </summary>
	private static void WriteGS2C_Ingot_Exchange_Is_Exchange_Res(rennotia.GS2C_Ingot_Exchange_Is_Exchange_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Ingot_Exchange_Is_Exchange_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Ingot_Exchange_Is_Exchange_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		int exchangedNumber = obj.exchangedNumber;
		if (exchangedNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(exchangedNumber, writer);
		}
		int exchangeMaxNumber = obj.exchangeMaxNumber;
		if (exchangeMaxNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(exchangeMaxNumber, writer);
		}
		bool isExchange = obj.isExchange;
		// A false flag is omitted, just as zero integers are, so a reader starting from a fresh
		// object sees isExchange only when it is true.
		if (isExchange != false)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			// A true value encodes as the two bytes 20 01.
			ProtoWriter.WriteBoolean(isExchange, writer);
		}
	}

	/// <summary>
	/// Maps field 2 to exchangedNumber and field 3 to exchangeMaxNumber, which is the reverse of
	/// the info response's numbering for these members, so the two payload layouts must not be
	/// swapped.
	/// </summary>
	private static rennotia.GS2C_Ingot_Exchange_Is_Exchange_Res ReadGS2C_Ingot_Exchange_Is_Exchange_Res(rennotia.GS2C_Ingot_Exchange_Is_Exchange_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Ingot_Exchange_Is_Exchange_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Ingot_Exchange_Is_Exchange_Res(); ProtoReader.NoteObject(created, reader); }
				obj.exchangedNumber = reader.ReadInt32();
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.GS2C_Ingot_Exchange_Is_Exchange_Res(); ProtoReader.NoteObject(created, reader); }
				obj.exchangeMaxNumber = reader.ReadInt32();
				continue;
			case 4:
				if (obj == null) { object created = obj = new rennotia.GS2C_Ingot_Exchange_Is_Exchange_Res(); ProtoReader.NoteObject(created, reader); }
				// The boolean arrives as a varint, and only the last occurrence of field 4 decides
				// the stored value.
				obj.isExchange = reader.ReadBoolean();
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Ingot_Exchange_Is_Exchange_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Ingot_Exchange_Is_Exchange_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// Has a single mandatory errorCode field, so every payload is at least two bytes, for example
	/// 08 00.
	/// </summary>
	private static void WriteGS2C_ItemMall_Buy_Res(rennotia.GS2C_ItemMall_Buy_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_ItemMall_Buy_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_ItemMall_Buy_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
	}

	/// <summary>
	/// Unknown fields such as any later additions are skipped, so only errorCode is ever populated.
	/// </summary>
	private static rennotia.GS2C_ItemMall_Buy_Res ReadGS2C_ItemMall_Buy_Res(rennotia.GS2C_ItemMall_Buy_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_ItemMall_Buy_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_ItemMall_Buy_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_ItemMall_Buy_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// Writes only errorCode, as field 1.
	/// </summary>
	private static void WriteGS2C_ItemMall_Get_Goods_Res(rennotia.GS2C_ItemMall_Get_Goods_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_ItemMall_Get_Goods_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_ItemMall_Get_Goods_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
	}

	/// <summary>
	/// Populates only errorCode and skips every other field number.
	/// </summary>
	private static rennotia.GS2C_ItemMall_Get_Goods_Res ReadGS2C_ItemMall_Get_Goods_Res(rennotia.GS2C_ItemMall_Get_Goods_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_ItemMall_Get_Goods_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_ItemMall_Get_Goods_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_ItemMall_Get_Goods_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	private static void WriteBuyGoodsInfo(rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo), obj.GetType());
	}

	private static rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo ReadBuyGoodsInfo(rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// errorCode is always written. Each element of choice becomes its own field-2 length-delimited
	/// block. refreshTime (an Int64, field 3) and refreshMoney (field 4) are written only when
	/// non-zero.
	/// </summary>
	private static void WriteGS2C_Job_Choice_Res(rennotia.GS2C_Job_Choice_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Job_Choice_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Job_Choice_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		List<rennotia.Job_Items> choice = obj.choice;
		if (choice != null)
		{
			// One header is written per element, not a single packed block. An empty list and a
			// null list both produce no field-2 bytes at all. Example: three elements give three
			// separate blocks, each starting with 0x12.
			foreach (rennotia.Job_Items item in choice)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				// StartSubItem opens a length-prefixed region for the element and returns the
				// token that EndSubItem needs to close it. The nested write must sit between the
				// two calls, and the pairs must nest in order.
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				WriteJob_Items(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		long refreshTime = obj.refreshTime;
		// The 0L comparison keeps an unset refreshTime off the wire; a value of 1,000,000 takes
		// three varint bytes after the 0x18 header.
		if (refreshTime != 0L)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt64(refreshTime, writer);
		}
		int refreshMoney = obj.refreshMoney;
		if (refreshMoney != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(refreshMoney, writer);
		}
	}

	/// <summary>
	/// Rebuilds the response in any field order. List elements are appended to the existing choice
	/// list, and the scalar fields overwrite previous values.
	/// </summary>
	private static rennotia.GS2C_Job_Choice_Res ReadGS2C_Job_Choice_Res(rennotia.GS2C_Job_Choice_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Choice_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Choice_Res(); ProtoReader.NoteObject(created, reader); }
				{
					// Elements are added to the list the object already holds, so reading into an
					// object that has entries appends to them rather than replacing them.
					List<rennotia.Job_Items> list = obj.choice;
					// The do/while reads one element for the header already consumed, then uses
					// TryReadFieldHeader(2) to take further headers only while they are also field
					// 2. Any other header is left for the outer loop.
					do
					{
						// StartSubItem limits the reader to this element's length, so the element
						// reader's own header loop ends at the element boundary and not at the end
						// of the whole message.
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Passing null makes each element a new instance, which stops consecutive
						// elements from being merged into one.
						list.Add(ReadJob_Items(null, reader));
						ProtoReader.EndSubItem(token, reader);
					}
					while (reader.TryReadFieldHeader(2));
				}
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Choice_Res(); ProtoReader.NoteObject(created, reader); }
				// refreshTime is an Int64 on the wire and must be read with ReadInt64 to match
				// WriteInt64 above.
				obj.refreshTime = reader.ReadInt64();
				continue;
			case 4:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Choice_Res(); ProtoReader.NoteObject(created, reader); }
				obj.refreshMoney = reader.ReadInt32();
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Choice_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Job_Choice_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// Writes errorCode, then one field-2 sub-message per Job_Item through WriteJob_Item. With a
	/// null or empty job list the payload is only the errorCode bytes.
	/// </summary>
	private static void WriteGS2C_Job_Get_Palyer_Res(rennotia.GS2C_Job_Get_Palyer_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Job_Get_Palyer_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Job_Get_Palyer_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		List<rennotia.Job_Item> job = obj.job;
		if (job != null)
		{
			foreach (rennotia.Job_Item item in job)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				// The element is written inside its own length-prefixed block, so the reader can
				// find where each Job_Item ends without knowing its fields.
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				WriteJob_Item(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	/// <summary>
	/// Reads errorCode and any number of field-2 Job_Item blocks. Interleaved field-2 runs are all
	/// appended, because each run re-enters case 2.
	/// </summary>
	private static rennotia.GS2C_Job_Get_Palyer_Res ReadGS2C_Job_Get_Palyer_Res(rennotia.GS2C_Job_Get_Palyer_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Get_Palyer_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Get_Palyer_Res(); ProtoReader.NoteObject(created, reader); }
				{
					// Appends to the existing job list; it does not create a new one.
					List<rennotia.Job_Item> list = obj.job;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Each Job_Item is read into a fresh instance and appended in wire order,
						// which keeps the writer's list order.
						list.Add(ReadJob_Item(null, reader));
						ProtoReader.EndSubItem(token, reader);
					}
					while (reader.TryReadFieldHeader(2));
				}
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Get_Palyer_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Job_Get_Palyer_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// Writes errorCode, then each Job_Invite as a field-2 sub-message. Example: two invites give
	/// 08 00 12 &lt;len&gt; &lt;invite&gt; 12 &lt;len&gt; &lt;invite&gt;.
	/// </summary>
	private static void WriteGS2C_Job_Invite_Res(rennotia.GS2C_Job_Invite_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Job_Invite_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Job_Invite_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		List<rennotia.GS2C_Job_Invite_Res.Job_Invite> inviteMes = obj.inviteMes;
		if (inviteMes != null)
		{
			foreach (rennotia.GS2C_Job_Invite_Res.Job_Invite item in inviteMes)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				WriteJob_Invite(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	/// <summary>
	/// Collects the nested Job_Invite entries into inviteMes in the order they arrive.
	/// </summary>
	private static rennotia.GS2C_Job_Invite_Res ReadGS2C_Job_Invite_Res(rennotia.GS2C_Job_Invite_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Invite_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Invite_Res(); ProtoReader.NoteObject(created, reader); }
				{
					// The list comes from the object itself, so repeated reads into the same
					// object accumulate invites.
					List<rennotia.GS2C_Job_Invite_Res.Job_Invite> list = obj.inviteMes;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// ReadJob_Invite gets null, so every entry is built from scratch inside
						// the sub-item boundary.
						list.Add(ReadJob_Invite(null, reader));
						ProtoReader.EndSubItem(token, reader);
					}
					while (reader.TryReadFieldHeader(2));
				}
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Invite_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Job_Invite_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// id (Int64, field 1), type (field 3), money (field 4) and exp (field 5) are written even when
	/// zero. name (field 2) and familyId (field 6) are written only when non-null. Example: id 7,
	/// type 1, money 0, exp 0 and both strings null give 08 07 18 01 20 00 28 00.
	/// </summary>
	private static void WriteJob_Invite(rennotia.GS2C_Job_Invite_Res.Job_Invite obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Job_Invite_Res.Job_Invite)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Job_Invite_Res.Job_Invite), obj.GetType());
		long id = obj.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(id, writer);
		string name = obj.name;
		// Null strings are skipped, but the integer fields around them are not, so the only fields
		// that can be absent are 2 and 6.
		if (name != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}
		int type = obj.type;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		// type is written with no zero check, so it always appears on the wire even when it is 0.
		ProtoWriter.WriteInt32(type, writer);
		int money = obj.money;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(money, writer);
		int exp = obj.exp;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(exp, writer);
		string familyId = obj.familyId;
		if (familyId != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			ProtoWriter.WriteString(familyId, writer);
		}
	}

	/// <summary>
	/// Stores the six Job_Invite fields by number. A null string result leaves name or familyId
	/// unchanged, and unknown numbers are skipped.
	/// </summary>
	private static rennotia.GS2C_Job_Invite_Res.Job_Invite ReadJob_Invite(rennotia.GS2C_Job_Invite_Res.Job_Invite obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Invite_Res.Job_Invite(); ProtoReader.NoteObject(created, reader); }
				// id is written as an Int64, so it is read back with ReadInt64 to keep the full
				// range.
				obj.id = reader.ReadInt64();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Invite_Res.Job_Invite(); ProtoReader.NoteObject(created, reader); }
				{
					string text = reader.ReadString();
					if (text != null) obj.name = text;
				}
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Invite_Res.Job_Invite(); ProtoReader.NoteObject(created, reader); }
				obj.type = reader.ReadInt32();
				continue;
			case 4:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Invite_Res.Job_Invite(); ProtoReader.NoteObject(created, reader); }
				obj.money = reader.ReadInt32();
				continue;
			case 5:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Invite_Res.Job_Invite(); ProtoReader.NoteObject(created, reader); }
				obj.exp = reader.ReadInt32();
				continue;
			case 6:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Invite_Res.Job_Invite(); ProtoReader.NoteObject(created, reader); }
				{
					string text = reader.ReadString();
					// familyId travels as a string (length-delimited) rather than a number.
					if (text != null) obj.familyId = text;
				}
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Invite_Res.Job_Invite(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Job_Invite_Res.Job_Invite(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// Carries the same members as the choice response, but with different numbers: refreshTime is
	/// field 2, refreshMoney is field 3 and the choice list is field 4. The two layouts therefore
	/// cannot be read with each other's reader. The list elements are written last.
	/// </summary>
	private static void WriteGS2C_Job_Refresh_Res(rennotia.GS2C_Job_Refresh_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Job_Refresh_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Job_Refresh_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		long refreshTime = obj.refreshTime;
		if (refreshTime != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt64(refreshTime, writer);
		}
		int refreshMoney = obj.refreshMoney;
		if (refreshMoney != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(refreshMoney, writer);
		}
		List<rennotia.Job_Items> choice = obj.choice;
		if (choice != null)
		{
			foreach (rennotia.Job_Items item in choice)
			{
				// The repeated header here is field 4 with the String wire type, which is the byte
				// 0x22.
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				WriteJob_Items(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	/// <summary>
	/// Mirrors the writer's numbering, with field 4 as the repeated Job_Items list.
	/// </summary>
	private static rennotia.GS2C_Job_Refresh_Res ReadGS2C_Job_Refresh_Res(rennotia.GS2C_Job_Refresh_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Refresh_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Refresh_Res(); ProtoReader.NoteObject(created, reader); }
				obj.refreshTime = reader.ReadInt64();
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Refresh_Res(); ProtoReader.NoteObject(created, reader); }
				obj.refreshMoney = reader.ReadInt32();
				continue;
			case 4:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Refresh_Res(); ProtoReader.NoteObject(created, reader); }
				{
					// Elements are appended to the choice list already on the object.
					List<rennotia.Job_Items> list = obj.choice;
					// The run continues only while the next header is field 4 again, because
					// TryReadFieldHeader(4) declines any other number.
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						list.Add(ReadJob_Items(null, reader));
						ProtoReader.EndSubItem(token, reader);
					}
					while (reader.TryReadFieldHeader(4));
				}
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Refresh_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Job_Refresh_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// Writes errorCode always, then job_Id, job_Time and needMoney as fields 2 to 4, each only
	/// when non-zero. Example: job_Id 3 and job_Time 60 give 08 00 10 03 18 3C.
	/// </summary>
	private static void WriteGS2C_Job_Res(rennotia.GS2C_Job_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Job_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Job_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		int job_Id = obj.job_Id;
		if (job_Id != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(job_Id, writer);
		}
		int job_Time = obj.job_Time;
		if (job_Time != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(job_Time, writer);
		}
		int needMoney = obj.needMoney;
		if (needMoney != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(needMoney, writer);
		}
	}

	/// <summary>
	/// Reads the four integer fields. Members whose field is missing keep their previous or initial
	/// value.
	/// </summary>
	private static rennotia.GS2C_Job_Res ReadGS2C_Job_Res(rennotia.GS2C_Job_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Res(); ProtoReader.NoteObject(created, reader); }
				obj.job_Id = reader.ReadInt32();
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Res(); ProtoReader.NoteObject(created, reader); }
				obj.job_Time = reader.ReadInt32();
				continue;
			case 4:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Res(); ProtoReader.NoteObject(created, reader); }
				obj.needMoney = reader.ReadInt32();
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Job_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// Writes errorCode always, followed by ten optional Int32 fields numbered 2 to 11, each
	/// skipped when zero. The properties are read through capitalized members such as Job_Money,
	/// which the reader assigns with the same names. If every optional value is zero, the payload
	/// is just errorCode.
	/// </summary>
	private static void WriteGS2C_Job_Salary_Res(rennotia.GS2C_Job_Salary_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Job_Salary_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Job_Salary_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		int job_Money = obj.Job_Money;
		if (job_Money != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(job_Money, writer);
		}
		int job_Property = obj.Job_Property;
		if (job_Property != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(job_Property, writer);
		}
		int job_ExtProperty = obj.Job_ExtProperty;
		if (job_ExtProperty != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(job_ExtProperty, writer);
		}
		int invite_salary = obj.Invite_salary;
		if (invite_salary != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(invite_salary, writer);
		}
		int invite_Property = obj.Invite_Property;
		if (invite_Property != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(invite_Property, writer);
		}
		int job_Skill_Salary = obj.Job_Skill_Salary;
		if (job_Skill_Salary != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(job_Skill_Salary, writer);
		}
		int industryType = obj.industryType;
		if (industryType != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			// Field 8 encodes as header 0x40, so industryType 2 gives 40 02.
			ProtoWriter.WriteInt32(industryType, writer);
		}
		int industryExp = obj.industryExp;
		if (industryExp != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteInt32(industryExp, writer);
		}
		int industryMaxExp = obj.industryMaxExp;
		if (industryMaxExp != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteInt32(industryMaxExp, writer);
		}
		int industryLv = obj.industryLv;
		if (industryLv != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			// Field 11 encodes as header 0x58, the highest field number in this message.
			ProtoWriter.WriteInt32(industryLv, writer);
		}
	}

	/// <summary>
	/// Maps each field number from 1 to 11 onto the same member the writer read it from. Order on
	/// the wire does not matter, and absent zero fields leave members as they were.
	/// </summary>
	private static rennotia.GS2C_Job_Salary_Res ReadGS2C_Job_Salary_Res(rennotia.GS2C_Job_Salary_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Salary_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Salary_Res(); ProtoReader.NoteObject(created, reader); }
				obj.Job_Money = reader.ReadInt32();
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Salary_Res(); ProtoReader.NoteObject(created, reader); }
				obj.Job_Property = reader.ReadInt32();
				continue;
			case 4:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Salary_Res(); ProtoReader.NoteObject(created, reader); }
				obj.Job_ExtProperty = reader.ReadInt32();
				continue;
			case 5:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Salary_Res(); ProtoReader.NoteObject(created, reader); }
				obj.Invite_salary = reader.ReadInt32();
				continue;
			case 6:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Salary_Res(); ProtoReader.NoteObject(created, reader); }
				obj.Invite_Property = reader.ReadInt32();
				continue;
			case 7:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Salary_Res(); ProtoReader.NoteObject(created, reader); }
				obj.Job_Skill_Salary = reader.ReadInt32();
				continue;
			case 8:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Salary_Res(); ProtoReader.NoteObject(created, reader); }
				obj.industryType = reader.ReadInt32();
				continue;
			case 9:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Salary_Res(); ProtoReader.NoteObject(created, reader); }
				obj.industryExp = reader.ReadInt32();
				continue;
			case 10:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Salary_Res(); ProtoReader.NoteObject(created, reader); }
				obj.industryMaxExp = reader.ReadInt32();
				continue;
			case 11:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Salary_Res(); ProtoReader.NoteObject(created, reader); }
				obj.industryLv = reader.ReadInt32();
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Salary_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Job_Salary_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// Writes errorCode, then each Job_Industrys as a field-2 sub-message, then the three channel
	/// counts as fields 3 to 5, which are written even when zero. Example: an empty list with
	/// channels 1, 0 and 2 gives 08 00 18 01 20 00 28 02.
	/// </summary>
	private static void WriteGS2C_Job_Stop_Res(rennotia.GS2C_Job_Stop_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Job_Stop_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Job_Stop_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		List<rennotia.Job_Industrys> choice = obj.choice;
		if (choice != null)
		{
			foreach (rennotia.Job_Industrys item in choice)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				WriteJob_Industrys(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		int sysFreeChannel = obj.sysFreeChannel;
		// Unlike most scalar fields in this file, the channel values have no zero check, so all
		// three are always present.
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(sysFreeChannel, writer);
		int skillChannel = obj.skillChannel;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(skillChannel, writer);
		int leftChannel = obj.leftChannel;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(leftChannel, writer);
	}

	/// <summary>
	/// Reads errorCode, the field-2 list and the three channel fields; the list is appended to
	/// obj.choice.
	/// </summary>
	private static rennotia.GS2C_Job_Stop_Res ReadGS2C_Job_Stop_Res(rennotia.GS2C_Job_Stop_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Stop_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Stop_Res(); ProtoReader.NoteObject(created, reader); }
				{
					// The existing choice list receives the decoded Job_Industrys elements in wire
					// order.
					List<rennotia.Job_Industrys> list = obj.choice;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Each element is decoded into a new instance within its own
						// length-prefixed region.
						list.Add(ReadJob_Industrys(null, reader));
						ProtoReader.EndSubItem(token, reader);
					}
					while (reader.TryReadFieldHeader(2));
				}
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Stop_Res(); ProtoReader.NoteObject(created, reader); }
				obj.sysFreeChannel = reader.ReadInt32();
				continue;
			case 4:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Stop_Res(); ProtoReader.NoteObject(created, reader); }
				obj.skillChannel = reader.ReadInt32();
				continue;
			case 5:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Stop_Res(); ProtoReader.NoteObject(created, reader); }
				obj.leftChannel = reader.ReadInt32();
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_Stop_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Job_Stop_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// errorCode is always written. jobType (field 2) and endTime (field 3) are written only when
	/// non-zero. endTime is an Int32 here, unlike the Int64 refreshTime fields above.
	/// </summary>
	private static void WriteGS2C_Job_speed_Res(rennotia.GS2C_Job_speed_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Job_speed_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Job_speed_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		int jobType = obj.jobType;
		if (jobType != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(jobType, writer);
		}
		int endTime = obj.endTime;
		if (endTime != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(endTime, writer);
		}
	}

	/// <summary>
	/// Reads the three Int32 fields and skips anything else.
	/// </summary>
	private static rennotia.GS2C_Job_speed_Res ReadGS2C_Job_speed_Res(rennotia.GS2C_Job_speed_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_speed_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_speed_Res(); ProtoReader.NoteObject(created, reader); }
				obj.jobType = reader.ReadInt32();
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_speed_Res(); ProtoReader.NoteObject(created, reader); }
				obj.endTime = reader.ReadInt32();
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Job_speed_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Job_speed_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// Writes errorCode, three optional counters as fields 2 to 4, then each Package_Items as a
	/// field-5 sub-message with the header byte 0x2A.
	/// </summary>
	private static void WriteGS2C_Login_Package_List_Res(rennotia.GS2C_Login_Package_List_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Login_Package_List_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Login_Package_List_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		int loginPackageReceiveDay = obj.loginPackageReceiveDay;
		if (loginPackageReceiveDay != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(loginPackageReceiveDay, writer);
		}
		int todayCanReceiveCount = obj.todayCanReceiveCount;
		if (todayCanReceiveCount != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(todayCanReceiveCount, writer);
		}
		int baseRewardMoney = obj.baseRewardMoney;
		if (baseRewardMoney != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(baseRewardMoney, writer);
		}
		List<rennotia.Package_Items> packageItems = obj.packageItems;
		if (packageItems != null)
		{
			foreach (rennotia.Package_Items item in packageItems)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				WritePackage_Items(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	/// <summary>
	/// Reads the counters and appends each field-5 block, decoded by ReadPackage_Items, to
	/// packageItems.
	/// </summary>
	private static rennotia.GS2C_Login_Package_List_Res ReadGS2C_Login_Package_List_Res(rennotia.GS2C_Login_Package_List_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Login_Package_List_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Login_Package_List_Res(); ProtoReader.NoteObject(created, reader); }
				obj.loginPackageReceiveDay = reader.ReadInt32();
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.GS2C_Login_Package_List_Res(); ProtoReader.NoteObject(created, reader); }
				obj.todayCanReceiveCount = reader.ReadInt32();
				continue;
			case 4:
				if (obj == null) { object created = obj = new rennotia.GS2C_Login_Package_List_Res(); ProtoReader.NoteObject(created, reader); }
				obj.baseRewardMoney = reader.ReadInt32();
				continue;
			case 5:
				if (obj == null) { object created = obj = new rennotia.GS2C_Login_Package_List_Res(); ProtoReader.NoteObject(created, reader); }
				{
					// Decoded items are added to the list the object already has.
					List<rennotia.Package_Items> list = obj.packageItems;
					// Consecutive field-5 blocks are consumed in this inner loop; a field-5 block
					// that appears after another field re-enters this case and is appended too.
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						list.Add(ReadPackage_Items(null, reader));
						ProtoReader.EndSubItem(token, reader);
					}
					while (reader.TryReadFieldHeader(5));
				}
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Login_Package_List_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Login_Package_List_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// Writes the six integers in fields 1 to 6 with no zero checks, then one field-7 sub-message
	/// per addition attribute. With all six values at zero and no attributes, the payload is
	/// exactly 12 bytes, each field being a one-byte header and a one-byte zero.
	/// </summary>
	private static void WriteGS2C_Manager_Item_Add_Res(rennotia.GS2C_Manager_Item_Add_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Manager_Item_Add_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Manager_Item_Add_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		int packType = obj.packType;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(packType, writer);
		int serialNumber = obj.serialNumber;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(serialNumber, writer);
		int itemId = obj.itemId;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(itemId, writer);
		int strengthenLevel = obj.strengthenLevel;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(strengthenLevel, writer);
		int amount = obj.amount;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteInt32(amount, writer);
		// Each attribute is framed separately; the list is written only when non-null, and an
		// empty list adds no bytes.
		List<rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute> additionAttibutes = obj.additionAttibutes;
		if (additionAttibutes != null)
		{
			foreach (rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute item in additionAttibutes)
			{
				// Field 7 with the String wire type is the header byte 0x3A.
				ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				WriteDoctrineAdditionAttibute(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	/// <summary>
	/// Reads the six scalars and appends each field-7 attribute block to additionAttibutes.
	/// </summary>
	private static rennotia.GS2C_Manager_Item_Add_Res ReadGS2C_Manager_Item_Add_Res(rennotia.GS2C_Manager_Item_Add_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Item_Add_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Item_Add_Res(); ProtoReader.NoteObject(created, reader); }
				obj.packType = reader.ReadInt32();
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Item_Add_Res(); ProtoReader.NoteObject(created, reader); }
				obj.serialNumber = reader.ReadInt32();
				continue;
			case 4:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Item_Add_Res(); ProtoReader.NoteObject(created, reader); }
				obj.itemId = reader.ReadInt32();
				continue;
			case 5:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Item_Add_Res(); ProtoReader.NoteObject(created, reader); }
				obj.strengthenLevel = reader.ReadInt32();
				continue;
			case 6:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Item_Add_Res(); ProtoReader.NoteObject(created, reader); }
				obj.amount = reader.ReadInt32();
				continue;
			case 7:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Item_Add_Res(); ProtoReader.NoteObject(created, reader); }
				{
					// The attribute list is taken from the object and extended, not replaced.
					List<rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute> list = obj.additionAttibutes;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						list.Add(ReadDoctrineAdditionAttibute(null, reader));
						ProtoReader.EndSubItem(token, reader);
					}
					while (reader.TryReadFieldHeader(7));
				}
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Item_Add_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Item_Add_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// type (field 1) and value (field 2) are always written. Example: type 3 and value 150 give 08
	/// 03 10 96 01, which the parent frames as 3A 05 followed by those five bytes.
	/// </summary>
	private static void WriteDoctrineAdditionAttibute(rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute), obj.GetType());
		int type = obj.type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(type, writer);
		int valueValue = obj.value;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(valueValue, writer);
	}

	/// <summary>
	/// Reads type and value and skips other numbers. Inside a sub-item it stops at the element's
	/// length boundary.
	/// </summary>
	private static rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute ReadDoctrineAdditionAttibute(rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute(); ProtoReader.NoteObject(created, reader); }
				obj.type = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute(); ProtoReader.NoteObject(created, reader); }
				obj.value = reader.ReadInt32();
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// Writes the same six integers with the same numbers as the add response, all unconditionally,
	/// but with no attribute list. An add payload read by the delete reader would therefore have
	/// its field-7 blocks skipped.
	/// </summary>
	private static void WriteGS2C_Manager_Item_Delete_Res(rennotia.GS2C_Manager_Item_Delete_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Manager_Item_Delete_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Manager_Item_Delete_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		int packType = obj.packType;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(packType, writer);
		int serialNumber = obj.serialNumber;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(serialNumber, writer);
		int itemId = obj.itemId;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(itemId, writer);
		int strengthenLevel = obj.strengthenLevel;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(strengthenLevel, writer);
		int amount = obj.amount;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteInt32(amount, writer);
	}

	/// <summary>
	/// Reads fields 1 to 6 into the matching members; field numbers above 6 fall through to
	/// SkipField.
	/// </summary>
	private static rennotia.GS2C_Manager_Item_Delete_Res ReadGS2C_Manager_Item_Delete_Res(rennotia.GS2C_Manager_Item_Delete_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Item_Delete_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Item_Delete_Res(); ProtoReader.NoteObject(created, reader); }
				obj.packType = reader.ReadInt32();
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Item_Delete_Res(); ProtoReader.NoteObject(created, reader); }
				obj.serialNumber = reader.ReadInt32();
				continue;
			case 4:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Item_Delete_Res(); ProtoReader.NoteObject(created, reader); }
				obj.itemId = reader.ReadInt32();
				continue;
			case 5:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Item_Delete_Res(); ProtoReader.NoteObject(created, reader); }
				obj.strengthenLevel = reader.ReadInt32();
				continue;
			case 6:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Item_Delete_Res(); ProtoReader.NoteObject(created, reader); }
				obj.amount = reader.ReadInt32();
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Item_Delete_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Item_Delete_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// Consists only of the mandatory errorCode, as field 1.
	/// </summary>
	private static void WriteGS2C_Manager_Kick_Out_Res(rennotia.GS2C_Manager_Kick_Out_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Manager_Kick_Out_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Manager_Kick_Out_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
	}

	/// <summary>
	/// Populates errorCode and discards all other fields.
	/// </summary>
	private static rennotia.GS2C_Manager_Kick_Out_Res ReadGS2C_Manager_Kick_Out_Res(rennotia.GS2C_Manager_Kick_Out_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Kick_Out_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Kick_Out_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Kick_Out_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// Writes errorCode always, then ten optional values in fields 2 to 11, each omitted when zero.
	/// A zero value and a value that was never set therefore look the same on the wire. Example:
	/// money 500 alone after errorCode 0 gives 08 00 18 F4 03.
	/// </summary>
	private static void WriteGS2C_Manager_Player_Modify_Value_Res(rennotia.GS2C_Manager_Player_Modify_Value_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Manager_Player_Modify_Value_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Manager_Player_Modify_Value_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		int ingot = obj.ingot;
		if (ingot != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(ingot, writer);
		}
		int money = obj.money;
		if (money != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(money, writer);
		}
		int oil = obj.oil;
		if (oil != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(oil, writer);
		}
		int rank = obj.rank;
		if (rank != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(rank, writer);
		}
		int rankMaxFeat = obj.rankMaxFeat;
		if (rankMaxFeat != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(rankMaxFeat, writer);
		}
		int feat = obj.feat;
		if (feat != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(feat, writer);
		}
		int maxLife = obj.maxLife;
		if (maxLife != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(maxLife, writer);
		}
		int chivalrous = obj.chivalrous;
		if (chivalrous != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteInt32(chivalrous, writer);
		}
		int command = obj.command;
		if (command != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteInt32(command, writer);
		}
		int intelligence = obj.intelligence;
		if (intelligence != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteInt32(intelligence, writer);
		}
	}

	/// <summary>
	/// Assigns each of the eleven fields by number. When reading into an existing object, any field
	/// sent as zero by the writer was omitted, so the member keeps its old value.
	/// </summary>
	private static rennotia.GS2C_Manager_Player_Modify_Value_Res ReadGS2C_Manager_Player_Modify_Value_Res(rennotia.GS2C_Manager_Player_Modify_Value_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Player_Modify_Value_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Player_Modify_Value_Res(); ProtoReader.NoteObject(created, reader); }
				obj.ingot = reader.ReadInt32();
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Player_Modify_Value_Res(); ProtoReader.NoteObject(created, reader); }
				obj.money = reader.ReadInt32();
				continue;
			case 4:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Player_Modify_Value_Res(); ProtoReader.NoteObject(created, reader); }
				obj.oil = reader.ReadInt32();
				continue;
			case 5:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Player_Modify_Value_Res(); ProtoReader.NoteObject(created, reader); }
				obj.rank = reader.ReadInt32();
				continue;
			case 6:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Player_Modify_Value_Res(); ProtoReader.NoteObject(created, reader); }
				obj.rankMaxFeat = reader.ReadInt32();
				continue;
			case 7:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Player_Modify_Value_Res(); ProtoReader.NoteObject(created, reader); }
				obj.feat = reader.ReadInt32();
				continue;
			case 8:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Player_Modify_Value_Res(); ProtoReader.NoteObject(created, reader); }
				obj.maxLife = reader.ReadInt32();
				continue;
			case 9:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Player_Modify_Value_Res(); ProtoReader.NoteObject(created, reader); }
				obj.chivalrous = reader.ReadInt32();
				continue;
			case 10:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Player_Modify_Value_Res(); ProtoReader.NoteObject(created, reader); }
				obj.command = reader.ReadInt32();
				continue;
			case 11:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Player_Modify_Value_Res(); ProtoReader.NoteObject(created, reader); }
				obj.intelligence = reader.ReadInt32();
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Player_Modify_Value_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Player_Modify_Value_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// errorCode and taskId are always written. The five reward counters (fields 3 to 7) are
	/// written only when non-zero. Each reward item becomes a field-8 sub-message, and warshipInfo
	/// is written once as field 9 when it is non-null.
	/// </summary>
	private static void WriteGS2C_Manager_Task_Complete_Res(rennotia.GS2C_Manager_Task_Complete_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Manager_Task_Complete_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Manager_Task_Complete_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		int taskId = obj.taskId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		// taskId has no zero check, so a taskId of 0 is still sent, as 10 00.
		ProtoWriter.WriteInt32(taskId, writer);
		int rewardMoney = obj.rewardMoney;
		if (rewardMoney != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(rewardMoney, writer);
		}
		int rewardExp = obj.rewardExp;
		if (rewardExp != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(rewardExp, writer);
		}
		int rewardFeat = obj.rewardFeat;
		if (rewardFeat != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(rewardFeat, writer);
		}
		int rewardTechnology = obj.rewardTechnology;
		if (rewardTechnology != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(rewardTechnology, writer);
		}
		int rewardContribution = obj.rewardContribution;
		if (rewardContribution != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(rewardContribution, writer);
		}
		List<rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item> rewardItems = obj.rewardItems;
		if (rewardItems != null)
		{
			// Each Reward_Item gets its own 0x42 header and length prefix.
			foreach (rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item item in rewardItems)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				WriteReward_Item(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info warshipInfo = obj.warshipInfo;
		// warshipInfo is a single nested message, so it gets one header and one sub-item bracket,
		// not a loop; a null reference writes nothing.
		if (warshipInfo != null)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
			// The token from StartSubItem must be passed to the matching EndSubItem after
			// WriteWarShip_Info returns, so that the length of the field-9 block is closed
			// correctly.
			SubItemToken token = ProtoWriter.StartSubItem(warshipInfo, writer);
			WriteWarShip_Info(warshipInfo, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
	}

	/// <summary>
	/// Reads the scalars, appends the field-8 reward items, and merges field 9 into the existing
	/// warshipInfo.
	/// </summary>
	private static rennotia.GS2C_Manager_Task_Complete_Res ReadGS2C_Manager_Task_Complete_Res(rennotia.GS2C_Manager_Task_Complete_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res(); ProtoReader.NoteObject(created, reader); }
				obj.taskId = reader.ReadInt32();
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res(); ProtoReader.NoteObject(created, reader); }
				obj.rewardMoney = reader.ReadInt32();
				continue;
			case 4:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res(); ProtoReader.NoteObject(created, reader); }
				obj.rewardExp = reader.ReadInt32();
				continue;
			case 5:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res(); ProtoReader.NoteObject(created, reader); }
				obj.rewardFeat = reader.ReadInt32();
				continue;
			case 6:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res(); ProtoReader.NoteObject(created, reader); }
				obj.rewardTechnology = reader.ReadInt32();
				continue;
			case 7:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res(); ProtoReader.NoteObject(created, reader); }
				obj.rewardContribution = reader.ReadInt32();
				continue;
			case 8:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res(); ProtoReader.NoteObject(created, reader); }
				{
					// Rewards are appended to the list already on the object.
					List<rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item> list = obj.rewardItems;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						list.Add(ReadReward_Item(null, reader));
						ProtoReader.EndSubItem(token, reader);
					}
					while (reader.TryReadFieldHeader(8));
				}
				continue;
			case 9:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res(); ProtoReader.NoteObject(created, reader); }
				{
					// The sub-item bracket bounds ReadWarShip_Info to the field-9 length, so the
					// outer loop resumes at the next field afterwards.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// The current warshipInfo is passed in rather than null, so if field 9 appears
					// more than once, later blocks update the same instance instead of replacing
					// it.
					obj.warshipInfo = ReadWarShip_Info(obj.warshipInfo, reader);
					ProtoReader.EndSubItem(token, reader);
				}
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// All five fields are optional and written only when non-zero. An item with every value at
	/// zero becomes an empty sub-message, framed by its parent as 42 00.
	/// </summary>
	private static void WriteReward_Item(rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item), obj.GetType());
		int packType = obj.packType;
		if (packType != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(packType, writer);
		}
		int serialNumber = obj.serialNumber;
		if (serialNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(serialNumber, writer);
		}
		int itemId = obj.itemId;
		if (itemId != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(itemId, writer);
		}
		int strengthenLevel = obj.strengthenLevel;
		if (strengthenLevel != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(strengthenLevel, writer);
		}
		int amount = obj.amount;
		if (amount != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(amount, writer);
		}
	}

	/// <summary>
	/// Reads the five Int32 fields of one reward item. The caller's sub-item bracket bounds the
	/// loop to that item.
	/// </summary>
	private static rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item ReadReward_Item(rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item(); ProtoReader.NoteObject(created, reader); }
				obj.packType = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item(); ProtoReader.NoteObject(created, reader); }
				obj.serialNumber = reader.ReadInt32();
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item(); ProtoReader.NoteObject(created, reader); }
				obj.itemId = reader.ReadInt32();
				continue;
			case 4:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item(); ProtoReader.NoteObject(created, reader); }
				obj.strengthenLevel = reader.ReadInt32();
				continue;
			case 5:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item(); ProtoReader.NoteObject(created, reader); }
				obj.amount = reader.ReadInt32();
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// Writes eleven Int32 stats as fields 1 to 11, each omitted when zero. Example: life 1000
	/// alone gives 28 E8 07.
	/// </summary>
	private static void WriteWarShip_Basic_Info(rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info), obj.GetType());
		// The source property is Sea_Attack (capitalized) and is copied into a local before the
		// zero test, as in every other field.
		int sea_Attack = obj.Sea_Attack;
		if (sea_Attack != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(sea_Attack, writer);
		}
		int submarine_Attack = obj.Submarine_Attack;
		if (submarine_Attack != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(submarine_Attack, writer);
		}
		int skill_Attack = obj.Skill_Attack;
		if (skill_Attack != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(skill_Attack, writer);
		}
		int defense = obj.defense;
		if (defense != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(defense, writer);
		}
		int life = obj.life;
		if (life != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(life, writer);
		}
		int hitRate = obj.hitRate;
		if (hitRate != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(hitRate, writer);
		}
		int critRate = obj.critRate;
		if (critRate != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(critRate, writer);
		}
		int dodgeRate = obj.dodgeRate;
		if (dodgeRate != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(dodgeRate, writer);
		}
		int ton = obj.ton;
		if (ton != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteInt32(ton, writer);
		}
		int skillId = obj.skillId;
		if (skillId != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteInt32(skillId, writer);
		}
		int maxLife = obj.maxLife;
		if (maxLife != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteInt32(maxLife, writer);
		}
	}

	/// <summary>
	/// Maps fields 1 to 11 back onto the stats; stats whose field is missing keep their current
	/// value.
	/// </summary>
	private static rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info ReadWarShip_Basic_Info(rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info(); ProtoReader.NoteObject(created, reader); }
				obj.Sea_Attack = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info(); ProtoReader.NoteObject(created, reader); }
				obj.Submarine_Attack = reader.ReadInt32();
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info(); ProtoReader.NoteObject(created, reader); }
				obj.Skill_Attack = reader.ReadInt32();
				continue;
			case 4:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info(); ProtoReader.NoteObject(created, reader); }
				obj.defense = reader.ReadInt32();
				continue;
			case 5:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info(); ProtoReader.NoteObject(created, reader); }
				obj.life = reader.ReadInt32();
				continue;
			case 6:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info(); ProtoReader.NoteObject(created, reader); }
				obj.hitRate = reader.ReadInt32();
				continue;
			case 7:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info(); ProtoReader.NoteObject(created, reader); }
				obj.critRate = reader.ReadInt32();
				continue;
			case 8:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info(); ProtoReader.NoteObject(created, reader); }
				obj.dodgeRate = reader.ReadInt32();
				continue;
			case 9:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info(); ProtoReader.NoteObject(created, reader); }
				obj.ton = reader.ReadInt32();
				continue;
			case 10:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info(); ProtoReader.NoteObject(created, reader); }
				obj.skillId = reader.ReadInt32();
				continue;
			case 11:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info(); ProtoReader.NoteObject(created, reader); }
				obj.maxLife = reader.ReadInt32();
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// Same five fields and numbers as Reward_Item (packType, serialNumber, itemId, strengthenLevel
	/// and amount), each written only when non-zero, so the two encodings are byte-for-byte alike
	/// for equal values.
	/// </summary>
	private static void WriteWarShip_Equipment(rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment), obj.GetType());
		int packType = obj.packType;
		if (packType != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(packType, writer);
		}
		int serialNumber = obj.serialNumber;
		if (serialNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(serialNumber, writer);
		}
		int itemId = obj.itemId;
		if (itemId != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(itemId, writer);
		}
		int strengthenLevel = obj.strengthenLevel;
		if (strengthenLevel != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(strengthenLevel, writer);
		}
		int amount = obj.amount;
		if (amount != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(amount, writer);
		}
	}

	/// <summary>
	/// Reads the five equipment fields, skips unknown numbers, and returns a new instance when the
	/// caller passes null.
	/// </summary>
	private static rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment ReadWarShip_Equipment(rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment(); ProtoReader.NoteObject(created, reader); }
				obj.packType = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment(); ProtoReader.NoteObject(created, reader); }
				obj.serialNumber = reader.ReadInt32();
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment(); ProtoReader.NoteObject(created, reader); }
				obj.itemId = reader.ReadInt32();
				continue;
			case 4:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment(); ProtoReader.NoteObject(created, reader); }
				obj.strengthenLevel = reader.ReadInt32();
				continue;
			case 5:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment(); ProtoReader.NoteObject(created, reader); }
				obj.amount = reader.ReadInt32();
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}
}
