/*
 * Converts payment-response, pk-begin, job and package message objects to and from the protobuf
 * wire format for the MySerialize7 type model, with one static Write and one Read method per type.
 * Each Write first throws when the object's runtime type is not exactly the expected one. It then
 * emits fields in ascending number, always including errorCode and leaving most other fields out
 * when they hold zero, false or null. Each Read loops over field headers until the reader reports
 * the end of the current message, creating the target on first use, dispatching by field number
 * and skipping unknown numbers. Nested messages are wrapped in paired StartSubItem/EndSubItem
 * calls on both sides, so a nested Read sees only its own bytes.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize7 : TypeModel
{
	/// <summary>
	/// Emits the order response as fields 1 to 10 in ascending order, and only field 1 is
	/// unconditional. Strings 4 and 9 are dropped when null or empty, and integers 3 and 5 to 8 are
	/// dropped when zero. The handsel list writes one length-prefixed entry per element, so a null
	/// or empty list adds no bytes.
	/// </summary>
	private static void WriteGS2C_Pay_Get_Order_Res(rennotia.GS2C_Pay_Get_Order_Res obj, ProtoWriter writer)
	{
		// Compares the exact runtime type rather than assignability, so a subclass instance throws
		// here instead of being written with only the base fields.
		if (obj.GetType() != typeof(rennotia.GS2C_Pay_Get_Order_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_Get_Order_Res), obj.GetType());
		int errorCode = obj.errorCode;
		// Written even when zero, so a result of 0 still costs two bytes, 0x08 0x00. A negative
		// code such as -1 is sign-extended by the varint encoding and takes ten bytes after the
		// header.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		string orderId = obj.orderId;
		// Only null is checked here, whereas goodName below also skips a zero-length string. A
		// zero-length orderId is therefore still transmitted and stored by the reader.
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
		string goodName = obj.goodName;
		// Unlike orderId, a zero-length goodName is treated like null and omitted. After a round
		// trip the receiver holds whatever default its own instance had for goodName.
		if (goodName != null && goodName != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(goodName, writer);
		}
		int goodNumber = obj.goodNumber;
		if (goodNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(goodNumber, writer);
		}
		int totalAmount = obj.totalAmount;
		// A zero totalAmount is not transmitted. The reader only assigns the fields it sees, so
		// zero survives a round trip only if the freshly constructed object also defaults to zero.
		if (totalAmount != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(totalAmount, writer);
		}
		int totalRebateAmount = obj.totalRebateAmount;
		if (totalRebateAmount != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(totalRebateAmount, writer);
		}
		int amountUnit = obj.amountUnit;
		if (amountUnit != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(amountUnit, writer);
		}
		string payTime = obj.payTime;
		if (payTime != null && payTime != "")
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
			ProtoWriter.WriteString(payTime, writer);
		}
		List<rennotia.BI_Pay_HandselResources_Mes> handselResourcesArray = obj.handselResourcesArray;
		if (handselResourcesArray != null)
		{
			// Elements are written unpacked, each with its own field-10, length-delimited header
			// (byte 0x52). This is what lets the reader collect them with repeated
			// TryReadFieldHeader(10) calls.
			foreach (rennotia.BI_Pay_HandselResources_Mes item in handselResourcesArray)
			{
				ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
				// StartSubItem opens a length-prefixed nested message and EndSubItem closes it.
				// The token must be handed back unchanged and the calls must nest strictly, or the
				// recorded length will not match the element's bytes.
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				WriteBI_Pay_HandselResources_Mes(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	/// <summary>
	/// Fills obj when the caller passes one, so incoming fields are merged over its existing
	/// values; otherwise it builds a new instance on first use. It returns the reference it
	/// populated.
	/// </summary>
	private static rennotia.GS2C_Pay_Get_Order_Res ReadGS2C_Pay_Get_Order_Res(rennotia.GS2C_Pay_Get_Order_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the input or of the enclosing sub-item, which
		// ends the loop; a positive value is the field number just consumed.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				// The instance is created only when the first field arrives. NoteObject registers
				// it with the reader at once, before any value is assigned.
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Order_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Order_Res(); ProtoReader.NoteObject(created, reader); }
				{
					string text = reader.ReadString();
					// A null read leaves the previous orderId in place. This matters when obj was
					// supplied by the caller and already holds a value.
					if (text != null) obj.orderId = text;
				}
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Order_Res(); ProtoReader.NoteObject(created, reader); }
				obj.payStatus = reader.ReadInt32();
				continue;
			case 4:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Order_Res(); ProtoReader.NoteObject(created, reader); }
				{
					string text = reader.ReadString();
					if (text != null) obj.goodName = text;
				}
				continue;
			case 5:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Order_Res(); ProtoReader.NoteObject(created, reader); }
				obj.goodNumber = reader.ReadInt32();
				continue;
			case 6:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Order_Res(); ProtoReader.NoteObject(created, reader); }
				obj.totalAmount = reader.ReadInt32();
				continue;
			case 7:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Order_Res(); ProtoReader.NoteObject(created, reader); }
				obj.totalRebateAmount = reader.ReadInt32();
				continue;
			case 8:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Order_Res(); ProtoReader.NoteObject(created, reader); }
				obj.amountUnit = reader.ReadInt32();
				continue;
			case 9:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Order_Res(); ProtoReader.NoteObject(created, reader); }
				{
					string text = reader.ReadString();
					if (text != null) obj.payTime = text;
				}
				continue;
			case 10:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Order_Res(); ProtoReader.NoteObject(created, reader); }
				{
					// Appends to the list already on the object and never replaces it, so the type
					// must create handselResourcesArray itself. Reading into an existing obj adds
					// the new entries after any it already had.
					List<rennotia.BI_Pay_HandselResources_Mes> list = obj.handselResourcesArray;
					// Consumes consecutive field-10 entries in one pass. If another field sits
					// between two field-10 runs, the outer loop comes back here later and appends
					// the later entries after the earlier ones.
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Passes null, so each element is a new object. The bounds set by
						// StartSubItem make the nested reader stop at this element's end.
						list.Add(ReadBI_Pay_HandselResources_Mes(null, reader));
						ProtoReader.EndSubItem(token, reader);
					}
					while (reader.TryReadFieldHeader(10));
				}
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Order_Res(); ProtoReader.NoteObject(created, reader); }
				// Unknown field numbers are skipped according to their wire type, so a sender with
				// extra fields still decodes. The object is created first, so even a message made
				// only of such fields yields an instance.
				reader.SkipField();
				continue;
			}
		}
		// An empty payload never enters the switch, so the default instance is created here and
		// the method never returns null.
		if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Order_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// Writes a status reply of three fields: errorCode always, orderId when not null, and
	/// payStatus only when nonzero. For errorCode 0, a null orderId and payStatus 2 the output is
	/// 0x08 0x00 0x18 0x02.
	/// </summary>
	private static void WriteGS2C_Pay_Get_Status_Res(rennotia.GS2C_Pay_Get_Status_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Pay_Get_Status_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_Get_Status_Res), obj.GetType());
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
		// A payStatus of 0 is left out, so the receiver cannot tell an explicit 0 from an absent
		// field. The send-status-notify writer below sends payStatus every time.
		if (payStatus != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(payStatus, writer);
		}
	}

	/// <summary>
	/// Reads the three fields the writer above produces. Field 3 overwrites payStatus each time it
	/// appears, so when a field is duplicated the last value wins.
	/// </summary>
	private static rennotia.GS2C_Pay_Get_Status_Res ReadGS2C_Pay_Get_Status_Res(rennotia.GS2C_Pay_Get_Status_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Status_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Status_Res(); ProtoReader.NoteObject(created, reader); }
				{
					string text = reader.ReadString();
					if (text != null) obj.orderId = text;
				}
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Status_Res(); ProtoReader.NoteObject(created, reader); }
				obj.payStatus = reader.ReadInt32();
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Status_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Get_Status_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// Writes errorCode, orderId and goodId as fields 1 to 3; goodId is an Int32 varint that is
	/// dropped when zero.
	/// </summary>
	private static void WriteGS2C_Pay_GooglePlay_Res(rennotia.GS2C_Pay_GooglePlay_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Pay_GooglePlay_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_GooglePlay_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		string orderId = obj.orderId;
		if (orderId != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(orderId, writer);
		}
		int goodId = obj.goodId;
		if (goodId != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(goodId, writer);
		}
	}

	/// <summary>
	/// Mirrors the writer above, and any field number beyond 3 is skipped rather than rejected.
	/// </summary>
	private static rennotia.GS2C_Pay_GooglePlay_Res ReadGS2C_Pay_GooglePlay_Res(rennotia.GS2C_Pay_GooglePlay_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_GooglePlay_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_GooglePlay_Res(); ProtoReader.NoteObject(created, reader); }
				{
					string text = reader.ReadString();
					if (text != null) obj.orderId = text;
				}
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_GooglePlay_Res(); ProtoReader.NoteObject(created, reader); }
				obj.goodId = reader.ReadInt32();
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_GooglePlay_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Pay_GooglePlay_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// Writes errorCode, then one length-delimited field-2 entry per Pay_Identy in list order. Each
	/// entry's body comes from WritePay_Identy.
	/// </summary>
	private static void WriteGS2C_Pay_Identy_List_Res(rennotia.GS2C_Pay_Identy_List_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Pay_Identy_List_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_Identy_List_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		List<rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy> pay_Identys = obj.Pay_Identys;
		if (pay_Identys != null)
		{
			foreach (rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy item in pay_Identys)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				// The element is framed as a nested message so that ReadPay_Identy can be limited
				// to exactly this entry's bytes.
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				WritePay_Identy(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	/// <summary>
	/// Decodes the identy list response; entries found under field 2 are appended to Pay_Identys in
	/// wire order.
	/// </summary>
	private static rennotia.GS2C_Pay_Identy_List_Res ReadGS2C_Pay_Identy_List_Res(rennotia.GS2C_Pay_Identy_List_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Identy_List_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Identy_List_Res(); ProtoReader.NoteObject(created, reader); }
				{
					// Uses the list the object already owns, so Pay_Identys must be non-null after
					// construction for this append to work.
					List<rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy> list = obj.Pay_Identys;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						list.Add(ReadPay_Identy(null, reader));
						ProtoReader.EndSubItem(token, reader);
					}
					while (reader.TryReadFieldHeader(2));
				}
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Identy_List_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Identy_List_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// Writes one Pay_Identy. identyId is sent even when zero, so an entry always holds at least
	/// the two bytes 0x08 0x00 and its sub-item length is never zero.
	/// </summary>
	private static void WritePay_Identy(rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy), obj.GetType());
		int identyId = obj.identyId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(identyId, writer);
		string regGoodId = obj.regGoodId;
		// Null is the only value left out; regGoodId is written as a length-delimited string under
		// field 2.
		if (regGoodId != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(regGoodId, writer);
		}
	}

	/// <summary>
	/// Runs inside a sub-item, so ReadFieldHeader returns 0 at this entry's end rather than at the
	/// end of the whole message.
	/// </summary>
	private static rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy ReadPay_Identy(rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy(); ProtoReader.NoteObject(created, reader); }
				obj.identyId = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy(); ProtoReader.NoteObject(created, reader); }
				{
					string text = reader.ReadString();
					if (text != null) obj.regGoodId = text;
				}
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// Writes errorCode and, when it is not null, orderId. This message has no status field.
	/// </summary>
	private static void WriteGS2C_Pay_Notify_Status_Res(rennotia.GS2C_Pay_Notify_Status_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Pay_Notify_Status_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_Notify_Status_Res), obj.GetType());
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
	/// Reads fields 1 and 2; a payload with only field 1 leaves orderId at its constructed default.
	/// </summary>
	private static rennotia.GS2C_Pay_Notify_Status_Res ReadGS2C_Pay_Notify_Status_Res(rennotia.GS2C_Pay_Notify_Status_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Notify_Status_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Notify_Status_Res(); ProtoReader.NoteObject(created, reader); }
				{
					string text = reader.ReadString();
					if (text != null) obj.orderId = text;
				}
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Notify_Status_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Notify_Status_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// The whole encoding is the errorCode field, so an error code of 5 becomes the two bytes 0x08
	/// 0x05.
	/// </summary>
	private static void WriteGS2C_Pay_Order_Log_Res(rennotia.GS2C_Pay_Order_Log_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Pay_Order_Log_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_Order_Log_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
	}

	/// <summary>
	/// Only field 1 is recognized and every other field is skipped.
	/// </summary>
	private static rennotia.GS2C_Pay_Order_Log_Res ReadGS2C_Pay_Order_Log_Res(rennotia.GS2C_Pay_Order_Log_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Order_Log_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Order_Log_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Order_Log_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// Uses the same first two fields as the notify response, then writes field 3, payStatus,
	/// without any condition.
	/// </summary>
	private static void WriteGS2C_Pay_Send_Status_Notify_Res(rennotia.GS2C_Pay_Send_Status_Notify_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Pay_Send_Status_Notify_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_Send_Status_Notify_Res), obj.GetType());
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
		// There is no zero check here, unlike the get-status writer, so payStatus 0 is still sent
		// as 0x18 0x00 and the reader always receives an explicit value.
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(payStatus, writer);
	}

	private static rennotia.GS2C_Pay_Send_Status_Notify_Res ReadGS2C_Pay_Send_Status_Notify_Res(rennotia.GS2C_Pay_Send_Status_Notify_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Send_Status_Notify_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Send_Status_Notify_Res(); ProtoReader.NoteObject(created, reader); }
				{
					string text = reader.ReadString();
					if (text != null) obj.orderId = text;
				}
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Send_Status_Notify_Res(); ProtoReader.NoteObject(created, reader); }
				obj.payStatus = reader.ReadInt32();
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Send_Status_Notify_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Pay_Send_Status_Notify_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// Writes errorCode and a 64-bit PK_CD as field 2. WriteInt64 keeps values beyond the Int32
	/// range intact.
	/// </summary>
	private static void WriteGS2C_Pk_Begin_Res(rennotia.GS2C_Pk_Begin_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Pk_Begin_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pk_Begin_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		long pK_CD = obj.PK_CD;
		// Compared against 0L because the field is a long; a zero value is omitted.
		if (pK_CD != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt64(pK_CD, writer);
		}
	}

	private static rennotia.GS2C_Pk_Begin_Res ReadGS2C_Pk_Begin_Res(rennotia.GS2C_Pk_Begin_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pk_Begin_Res(); ProtoReader.NoteObject(created, reader); }
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pk_Begin_Res(); ProtoReader.NoteObject(created, reader); }
				// Uses ReadInt64 to match the 64-bit write of field 2.
				obj.PK_CD = reader.ReadInt64();
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.GS2C_Pk_Begin_Res(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.GS2C_Pk_Begin_Res(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// Every field here is optional, so a Job_Item with all defaults encodes to zero bytes and
	/// appears as an empty sub-item inside its parent. invite_id is the only 64-bit field.
	/// </summary>
	private static void WriteJob_Item(rennotia.Job_Item obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.Job_Item)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Job_Item), obj.GetType());
		int job_id = obj.job_id;
		if (job_id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(job_id, writer);
		}
		int type = obj.type;
		if (type != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(type, writer);
		}
		int endTime = obj.endTime;
		if (endTime != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(endTime, writer);
		}
		long invite_id = obj.invite_id;
		if (invite_id != 0L)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt64(invite_id, writer);
		}
	}

	/// <summary>
	/// Fills the four Job_Item fields. An empty sub-item goes straight to the final check and
	/// returns a default instance.
	/// </summary>
	private static rennotia.Job_Item ReadJob_Item(rennotia.Job_Item obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.Job_Item(); ProtoReader.NoteObject(created, reader); }
				obj.job_id = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.Job_Item(); ProtoReader.NoteObject(created, reader); }
				obj.type = reader.ReadInt32();
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.Job_Item(); ProtoReader.NoteObject(created, reader); }
				obj.endTime = reader.ReadInt32();
				continue;
			case 4:
				if (obj == null) { object created = obj = new rennotia.Job_Item(); ProtoReader.NoteObject(created, reader); }
				obj.invite_id = reader.ReadInt64();
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.Job_Item(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) { object created = obj = new rennotia.Job_Item(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}

	/// <summary>
	/// Writes girlId, the isHave flag and the rewardTypes integers as fields 1 to 3, each omitted
	/// at its default.
	/// </summary>
	private static void WritePackage_Items(rennotia.Package_Items obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.Package_Items)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Package_Items), obj.GetType());
		int girlId = obj.girlId;
		if (girlId != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(girlId, writer);
		}
		bool isHave = obj.isHave;
		// Only true is written, as varint 1 after header 0x10; false produces nothing.
		if (isHave != false)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isHave, writer);
		}
		List<int> rewardTypes = obj.rewardTypes;
		if (rewardTypes != null)
		{
			// The integers are written unpacked, each with header 0x18, so the list [5, 7] becomes
			// 0x18 0x05 0x18 0x07. List items are not filtered, so a 0 entry is still written.
			foreach (int item in rewardTypes)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(item, writer);
			}
		}
	}

	/// <summary>
	/// Accepts rewardTypes both in the unpacked form the writer uses and in the packed form.
	/// </summary>
	private static rennotia.Package_Items ReadPackage_Items(rennotia.Package_Items obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { object created = obj = new rennotia.Package_Items(); ProtoReader.NoteObject(created, reader); }
				obj.girlId = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { object created = obj = new rennotia.Package_Items(); ProtoReader.NoteObject(created, reader); }
				obj.isHave = reader.ReadBoolean();
				continue;
			case 3:
				if (obj == null) { object created = obj = new rennotia.Package_Items(); ProtoReader.NoteObject(created, reader); }
				{
					List<int> list = obj.rewardTypes;
					// Wire type String on field 3 means a packed block. [5, 7] packed arrives as
					// 0x1A 0x02 0x05 0x07, and HasSubValue keeps the loop going until the block's
					// two payload bytes are used.
					if (reader.WireType == WireType.String)
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						while (ProtoReader.HasSubValue(WireType.Variant, reader)) list.Add(reader.ReadInt32());
						ProtoReader.EndSubItem(token, reader);
					}
					else
					{
						// Unpacked form: reads the value whose header was just consumed, then
						// keeps taking values while the next header is field 3 again.
						do list.Add(reader.ReadInt32());
						while (reader.TryReadFieldHeader(3));
					}
				}
				continue;
			default:
				if (obj == null) { object created = obj = new rennotia.Package_Items(); ProtoReader.NoteObject(created, reader); }
				reader.SkipField();
				continue;
			}
		}
		// Guarantees a non-null Package_Items even for an empty payload.
		if (obj == null) { object created = obj = new rennotia.Package_Items(); ProtoReader.NoteObject(created, reader); }
		return obj;
	}
}
