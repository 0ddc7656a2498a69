public sealed partial class MySerialize6 : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Writes the six billboard fields in ascending field-number order with no length prefix of its
	/// own. The caller frames it with StartSubItem/EndSubItem, as
	/// WriteGS2C_Beauty_Enter_BillBoard_Info_Res does. Fields 1 to 5 are written even when zero.
	/// For example, boardId 0 still costs a header byte of 8 (field 1 shifted left three bits, wire
	/// type 0) plus a one-byte varint 0.
	/// </summary>
	private static void WriteBillBoard(rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard message, ProtoBuf.ProtoWriter writer) {
		// Checks for the exact runtime type, so an instance of a derived class throws here instead
		// of being written with only these six fields. Every Write method in this class starts
		// with the same check.
		if (message.GetType() != typeof(rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard), message.GetType());
		int t = message.boardId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		// An Int32 varint takes one byte for 0 to 127. A negative value is sign-extended and
		// always takes ten bytes, so a bidMoney of -1 encodes larger than one of 1000.
		ProtoBuf.ProtoWriter.WriteInt32(t, writer);
		long t_1 = message.startTime;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		// startTime and endTime are written as plain Int64 varints, not zigzag, so values near
		// zero are the cheapest and negative times take ten bytes.
		ProtoBuf.ProtoWriter.WriteInt64(t_1, writer);
		long t_2 = message.endTime;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt64(t_2, writer);
		int t_3 = message.bidMoney;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(t_3, writer);
		long t_4 = message.bidRoleId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt64(t_4, writer);
		string s = message.bidRoleName;
		// Both null and empty skip field 6. The reader then sees no field 6 and leaves bidRoleName
		// untouched, so an empty name and an absent name arrive the same way.
		if (s != null) if (s != "") {
			// The header byte is 50: field 6 shifted left three bits, or-ed with wire type 2 for
			// length-delimited data, followed by the UTF-8 byte length and the bytes.
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(s, writer);
		}
	}
	/// <summary>
	/// Loops until ReadFieldHeader returns zero, which happens at the end of the enclosing sub-item
	/// or stream. Fields may arrive in any order. A repeated scalar field overwrites the earlier
	/// one, so the last occurrence wins. Passing an existing instance merges into it, and passing
	/// null builds a new one.
	/// </summary>
	private static rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard ReadBillBoard(rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard message, ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) if (fieldNumber == 1) {
			// Each branch creates the instance lazily on whichever field comes first and registers
			// it with the reader through NoteObject before assigning any value. Every branch
			// repeats this, so field order does not matter.
			if (message == null) {
				var _ = new rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard();
				ProtoBuf.ProtoReader.NoteObject(_, reader);
				message = _;
			}
			// ReadInt32 accepts the ten-byte sign-extended form written for negative numbers and
			// returns the original negative value.
			message.boardId = reader.ReadInt32();
		}
 else if (fieldNumber == 2) {
			if (message == null) {
				var _ = new rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard();
				ProtoBuf.ProtoReader.NoteObject(_, reader);
				message = _;
			}
			message.startTime = reader.ReadInt64();
		}
 else if (fieldNumber == 3) {
			if (message == null) {
				var _ = new rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard();
				ProtoBuf.ProtoReader.NoteObject(_, reader);
				message = _;
			}
			message.endTime = reader.ReadInt64();
		}
 else if (fieldNumber == 4) {
			if (message == null) {
				var _ = new rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard();
				ProtoBuf.ProtoReader.NoteObject(_, reader);
				message = _;
			}
			message.bidMoney = reader.ReadInt32();
		}
 else if (fieldNumber == 5) {
			if (message == null) {
				var _ = new rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard();
				ProtoBuf.ProtoReader.NoteObject(_, reader);
				message = _;
			}
			message.bidRoleId = reader.ReadInt64();
		}
 else if (fieldNumber == 6) {
			if (message == null) {
				var _ = new rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard();
				ProtoBuf.ProtoReader.NoteObject(_, reader);
				message = _;
			}
			string s = reader.ReadString();
			// A null result keeps the name already on the instance. An empty string does replace
			// it.
			if (s != null) message.bidRoleName = s;
		}
 else {
			// Unknown numbers, such as a field 7 from a sender with a wider schema, are consumed
			// by SkipField according to their wire type. This keeps the loop aligned on the next
			// header instead of failing.
			if (message == null) {
				var _ = new rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard();
				ProtoBuf.ProtoReader.NoteObject(_, reader);
				message = _;
			}
			reader.SkipField();
		}
		// With an empty payload the loop body never runs, so the instance is created here instead.
		// As a result the method never returns null, even for a zero-length sub-item.
		if (message == null) {
			var _ = new rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard();
			ProtoBuf.ProtoReader.NoteObject(_, reader);
			message = _;
		}
		return message;
	}
	/// <summary>
	/// errorCode and sysDate are always written. Each billboard then goes out as its own
	/// length-delimited field-3 entry. A null list and an empty list both produce no field 3, so a
	/// reader cannot tell them apart.
	/// </summary>
	private static void WriteGS2C_Beauty_Enter_BillBoard_Info_Res(rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res message, ProtoBuf.ProtoWriter writer) {
		if (message.GetType() != typeof(rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res), message.GetType());
		int t = message.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(t, writer);
		long t_1 = message.sysDate;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt64(t_1, writer);
		var s = message.billboardInfo;
		if (s != null) {
			using (var e = s.GetEnumerator()) while (e.MoveNext()) {
				rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard e_item = e.Current;
				// The header byte is 26 (field 3, wire type 2). It is written once per element, so
				// three billboards produce three separate field-3 entries rather than one packed
				// block.
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				// StartSubItem returns a token for this element, and EndSubItem uses it to write
				// the byte length of what WriteBillBoard produced. Each token must be ended before
				// the next element starts, or the lengths of neighbouring entries would be wrong.
				ProtoBuf.SubItemToken _ = ProtoBuf.ProtoWriter.StartSubItem(e_item, writer);
				WriteBillBoard(e_item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(_, writer);
			}
		}
	}
	/// <summary>
	/// Dispatches on field numbers 1, 2 and 3 and skips any other number. Field 3 is the only
	/// branch that reads a nested message; it consumes a whole run of consecutive billboard entries
	/// in one go.
	/// </summary>
	private static rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res ReadGS2C_Beauty_Enter_BillBoard_Info_Res(rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res message, ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) if (fieldNumber == 1) {
			if (message == null) {
				var _ = new rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res();
				ProtoBuf.ProtoReader.NoteObject(_, reader);
				message = _;
			}
			message.errorCode = reader.ReadInt32();
		}
 else if (fieldNumber == 2) {
			if (message == null) {
				var _ = new rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res();
				ProtoBuf.ProtoReader.NoteObject(_, reader);
				message = _;
			}
			message.sysDate = reader.ReadInt64();
		}
 else if (fieldNumber == 3) {
			if (message == null) {
				var _ = new rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res();
				ProtoBuf.ProtoReader.NoteObject(_, reader);
				message = _;
			}
			// When the message already holds a list, new entries are appended after its current
			// contents instead of replacing them. This is what makes a merge read accumulate
			// billboards.
			var _2 = message.billboardInfo;
			if (_2 == null) _2 = new System.Collections.Generic.List<rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard>();
			// Saves field number 3 so the do-while below can keep reading consecutive field-3
			// entries without going back through the outer dispatch.
			int num = reader.FieldNumber;
			do {
				var _3 = _2;
				// Each entry is a length-delimited sub-message. Between StartSubItem and
				// EndSubItem, ReadBillBoard's own loop sees end-of-data at the entry boundary.
				// Passing null makes it build a fresh BillBoard for every entry.
				var _4 = ProtoBuf.ProtoReader.StartSubItem(reader);
				var _5 = ReadBillBoard(null, reader);
				ProtoBuf.ProtoReader.EndSubItem(_4, reader);
				// The do-while always reads at least one entry, because that entry's header was
				// already consumed by the outer loop. TryReadFieldHeader(num) then takes the next
				// header only if it is also field 3; any other header is left for the outer while
				// to dispatch.
				_3.Add(_5);
			} while (reader.TryReadFieldHeader(num));
		}
 else {
			if (message == null) {
				var _ = new rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res();
				ProtoBuf.ProtoReader.NoteObject(_, reader);
				message = _;
			}
			reader.SkipField();
		}
		if (message == null) {
			var _ = new rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res();
			ProtoBuf.ProtoReader.NoteObject(_, reader);
			message = _;
		}
		return message;
	}
	/// <summary>
	/// Uses field numbers 1, 2 and 5 with 3 and 4 unused. All three values are written
	/// unconditionally, so even an all-zero message encodes to six bytes: three headers and three
	/// one-byte zeros.
	/// </summary>
	private static void WriteGS2C_Beauty_Finals_Info_Res(rennotia.GS2C_Beauty_Finals_Info_Res message, ProtoBuf.ProtoWriter writer) {
		if (message.GetType() != typeof(rennotia.GS2C_Beauty_Finals_Info_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_Finals_Info_Res), message.GetType());
		int t = message.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(t, writer);
		int t_1 = message.contestNum;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(t_1, writer);
		long t_2 = message.startTime;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt64(t_2, writer);
	}
	/// <summary>
	/// Recognises only numbers 1, 2 and 5. A field 3 or 4 in the input, for example a header byte
	/// of 24 (field 3, varint), falls to the skip branch and its value is discarded.
	/// </summary>
	private static rennotia.GS2C_Beauty_Finals_Info_Res ReadGS2C_Beauty_Finals_Info_Res(rennotia.GS2C_Beauty_Finals_Info_Res message, ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) if (fieldNumber == 1) {
			if (message == null) {
				var _ = new rennotia.GS2C_Beauty_Finals_Info_Res();
				ProtoBuf.ProtoReader.NoteObject(_, reader);
				message = _;
			}
			message.errorCode = reader.ReadInt32();
		}
 else if (fieldNumber == 2) {
			if (message == null) {
				var _ = new rennotia.GS2C_Beauty_Finals_Info_Res();
				ProtoBuf.ProtoReader.NoteObject(_, reader);
				message = _;
			}
			message.contestNum = reader.ReadInt32();
		}
 else if (fieldNumber == 5) {
			if (message == null) {
				var _ = new rennotia.GS2C_Beauty_Finals_Info_Res();
				ProtoBuf.ProtoReader.NoteObject(_, reader);
				message = _;
			}
			message.startTime = reader.ReadInt64();
		}
 else {
			if (message == null) {
				var _ = new rennotia.GS2C_Beauty_Finals_Info_Res();
				ProtoBuf.ProtoReader.NoteObject(_, reader);
				message = _;
			}
			reader.SkipField();
		}
		if (message == null) {
			var _ = new rennotia.GS2C_Beauty_Finals_Info_Res();
			ProtoBuf.ProtoReader.NoteObject(_, reader);
			message = _;
		}
		return message;
	}
	/// <summary>
	/// errorCode is always written. girlId and freeNum are written only when nonzero, and girlName
	/// and girlClothes only when non-null and non-empty. A message with errorCode 0 and everything
	/// else at default therefore encodes as two bytes: header 8 and value 0.
	/// </summary>
	private static void WriteGS2C_Beauty_Finals_Ready_Res(rennotia.GS2C_Beauty_Finals_Ready_Res message, ProtoBuf.ProtoWriter writer) {
		if (message.GetType() != typeof(rennotia.GS2C_Beauty_Finals_Ready_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_Finals_Ready_Res), message.GetType());
		int t = message.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(t, writer);
		long t_1 = message.girlId;
		// A zero girlId is left off the wire entirely, so the reader keeps whatever girlId the
		// target instance already had.
		if (t_1 != 0L) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt64(t_1, writer);
		}
		string s = message.girlName;
		// The string fields use the same double check as bidRoleName: null and empty are both
		// omitted.
		if (s != null) if (s != "") {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(s, writer);
		}
		string s_2 = message.girlClothes;
		if (s_2 != null) if (s_2 != "") {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(s_2, writer);
		}
		int t_5 = message.freeNum;
		if (t_5 != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(t_5, writer);
		}
	}
	/// <summary>
	/// Mirrors the writer's field numbers 1 to 5. Omitted zero or empty fields simply never reach
	/// their branch, so the instance keeps its constructed or pre-existing values for those fields.
	/// </summary>
	private static rennotia.GS2C_Beauty_Finals_Ready_Res ReadGS2C_Beauty_Finals_Ready_Res(rennotia.GS2C_Beauty_Finals_Ready_Res message, ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) if (fieldNumber == 1) {
			if (message == null) {
				var _ = new rennotia.GS2C_Beauty_Finals_Ready_Res();
				ProtoBuf.ProtoReader.NoteObject(_, reader);
				message = _;
			}
			message.errorCode = reader.ReadInt32();
		}
 else if (fieldNumber == 2) {
			if (message == null) {
				var _ = new rennotia.GS2C_Beauty_Finals_Ready_Res();
				ProtoBuf.ProtoReader.NoteObject(_, reader);
				message = _;
			}
			message.girlId = reader.ReadInt64();
		}
 else if (fieldNumber == 3) {
			if (message == null) {
				var _ = new rennotia.GS2C_Beauty_Finals_Ready_Res();
				ProtoBuf.ProtoReader.NoteObject(_, reader);
				message = _;
			}
			string s = reader.ReadString();
			// A null from ReadString keeps the earlier girlName. An empty string overwrites it.
			if (s != null) message.girlName = s;
		}
 else if (fieldNumber == 4) {
			if (message == null) {
				var _ = new rennotia.GS2C_Beauty_Finals_Ready_Res();
				ProtoBuf.ProtoReader.NoteObject(_, reader);
				message = _;
			}
			string s = reader.ReadString();
			if (s != null) message.girlClothes = s;
		}
 else if (fieldNumber == 5) {
			if (message == null) {
				var _ = new rennotia.GS2C_Beauty_Finals_Ready_Res();
				ProtoBuf.ProtoReader.NoteObject(_, reader);
				message = _;
			}
			message.freeNum = reader.ReadInt32();
		}
 else {
			if (message == null) {
				var _ = new rennotia.GS2C_Beauty_Finals_Ready_Res();
				ProtoBuf.ProtoReader.NoteObject(_, reader);
				message = _;
			}
			reader.SkipField();
		}
		if (message == null) {
			var _ = new rennotia.GS2C_Beauty_Finals_Ready_Res();
			ProtoBuf.ProtoReader.NoteObject(_, reader);
			message = _;
		}
		return message;
	}
	/// <summary>
	/// All five fields are written unconditionally, including the two booleans. A false isJoin
	/// still produces a header byte of 32 (field 4, varint) and a value byte.
	/// </summary>
	private static void WriteGS2C_Beauty_First_Enter_Res(rennotia.GS2C_Beauty_First_Enter_Res message, ProtoBuf.ProtoWriter writer) {
		if (message.GetType() != typeof(rennotia.GS2C_Beauty_First_Enter_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_First_Enter_Res), message.GetType());
		int t = message.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(t, writer);
		int t_1 = message.contestNumber;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(t_1, writer);
		long t_2 = message.remainTime;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt64(t_2, writer);
		bool t_3 = message.isJoin;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		// WriteBoolean writes a single varint byte, 1 for true and 0 for false.
		ProtoBuf.ProtoWriter.WriteBoolean(t_3, writer);
		bool t_4 = message.isAgain;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(t_4, writer);
	}
	/// <summary>
	/// Every known field assigns straight onto the instance. Because the writer sends all five
	/// fields, a full payload overwrites every value even when merging into an existing instance.
	/// </summary>
	private static rennotia.GS2C_Beauty_First_Enter_Res ReadGS2C_Beauty_First_Enter_Res(rennotia.GS2C_Beauty_First_Enter_Res message, ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) if (fieldNumber == 1) {
			if (message == null) {
				var _ = new rennotia.GS2C_Beauty_First_Enter_Res();
				ProtoBuf.ProtoReader.NoteObject(_, reader);
				message = _;
			}
			message.errorCode = reader.ReadInt32();
		}
 else if (fieldNumber == 2) {
			if (message == null) {
				var _ = new rennotia.GS2C_Beauty_First_Enter_Res();
				ProtoBuf.ProtoReader.NoteObject(_, reader);
				message = _;
			}
			message.contestNumber = reader.ReadInt32();
		}
 else if (fieldNumber == 3) {
			if (message == null) {
				var _ = new rennotia.GS2C_Beauty_First_Enter_Res();
				ProtoBuf.ProtoReader.NoteObject(_, reader);
				message = _;
			}
			message.remainTime = reader.ReadInt64();
		}
 else if (fieldNumber == 4) {
			if (message == null) {
				var _ = new rennotia.GS2C_Beauty_First_Enter_Res();
				ProtoBuf.ProtoReader.NoteObject(_, reader);
				message = _;
			}
			// ReadBoolean reads a varint and treats any nonzero value as true.
			message.isJoin = reader.ReadBoolean();
		}
 else if (fieldNumber == 5) {
			if (message == null) {
				var _ = new rennotia.GS2C_Beauty_First_Enter_Res();
				ProtoBuf.ProtoReader.NoteObject(_, reader);
				message = _;
			}
			message.isAgain = reader.ReadBoolean();
		}
 else {
			if (message == null) {
				var _ = new rennotia.GS2C_Beauty_First_Enter_Res();
				ProtoBuf.ProtoReader.NoteObject(_, reader);
				message = _;
			}
			reader.SkipField();
		}
		if (message == null) {
			var _ = new rennotia.GS2C_Beauty_First_Enter_Res();
			ProtoBuf.ProtoReader.NoteObject(_, reader);
			message = _;
		}
		return message;
	}
	/// <summary>
	/// roleGirlId is sent only when nonzero. itemList is written unpacked, one header per element.
	/// For example, items 5, 6 and 7 become the bytes 24 5 24 6 24 7, six bytes in total, with no
	/// length prefix.
	/// </summary>
	private static void WriteGS2C_Beauty_First_Final_Image_Res(rennotia.GS2C_Beauty_First_Final_Image_Res message, ProtoBuf.ProtoWriter writer) {
		if (message.GetType() != typeof(rennotia.GS2C_Beauty_First_Final_Image_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_First_Final_Image_Res), message.GetType());
		int t = message.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(t, writer);
		long t_1 = message.roleGirlId;
		if (t_1 != 0L) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt64(t_1, writer);
		}
		// A null or empty itemList writes nothing for field 3.
		var s = message.itemList;
		if (s != null) {
			using (var e = s.GetEnumerator()) while (e.MoveNext()) {
				int e_item = e.Current;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(e_item, writer);
			}
		}
	}
	private static rennotia.GS2C_Beauty_First_Final_Image_Res ReadGS2C_Beauty_First_Final_Image_Res(rennotia.GS2C_Beauty_First_Final_Image_Res message, ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) if (fieldNumber == 1) {
			if (message == null) {
				var _ = new rennotia.GS2C_Beauty_First_Final_Image_Res();
				ProtoBuf.ProtoReader.NoteObject(_, reader);
				message = _;
			}
			message.errorCode = reader.ReadInt32();
		}
 else if (fieldNumber == 2) {
			if (message == null) {
				var _ = new rennotia.GS2C_Beauty_First_Final_Image_Res();
				ProtoBuf.ProtoReader.NoteObject(_, reader);
				message = _;
			}
			message.roleGirlId = reader.ReadInt64();
		}
 else if (fieldNumber == 3) {
			if (message == null) {
				var _ = new rennotia.GS2C_Beauty_First_Final_Image_Res();
				ProtoBuf.ProtoReader.NoteObject(_, reader);
				message = _;
			}
			// If the instance already has an itemList, new values are appended after its existing
			// entries.
			var _2 = message.itemList;
			if (_2 == null) _2 = new System.Collections.Generic.List<int>();
			// Accepts both encodings of a repeated int. A wire type other than String means
			// unpacked form, one varint per header. String means packed form: one length prefix
			// followed by back-to-back varints.
			if (reader.WireType != ProtoBuf.WireType.String) {
				int num = reader.FieldNumber;
				// Consumes a run of consecutive field-3 varints. The first one's header was
				// already read by the outer loop, and the run stops at the first header with a
				// different number.
				do _2.Add(reader.ReadInt32()); while (reader.TryReadFieldHeader(num));
			}
 else {
				// HasSubValue reports whether bytes remain before the packed block ends. For
				// example, a block of length 3 holding 5, 6 and 7 gives three ReadInt32 calls and
				// then stops, after which EndSubItem checks the boundary.
				var _3 = ProtoBuf.ProtoReader.StartSubItem(reader);
				while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) _2.Add(reader.ReadInt32());
				ProtoBuf.ProtoReader.EndSubItem(_3, reader);
			}
		}
 else {
			if (message == null) {
				var _ = new rennotia.GS2C_Beauty_First_Final_Image_Res();
				ProtoBuf.ProtoReader.NoteObject(_, reader);
				message = _;
			}
			reader.SkipField();
		}
		if (message == null) {
			var _ = new rennotia.GS2C_Beauty_First_Final_Image_Res();
			ProtoBuf.ProtoReader.NoteObject(_, reader);
			message = _;
		}
		return message;
	}
	/// <summary>
	/// round, themeId and score are always written. themeName is written whenever it is non-null,
	/// even when empty. This differs from bidRoleName and girlName, which also drop empty strings.
	/// </summary>
	private static void WritePassRecord(rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord message, ProtoBuf.ProtoWriter writer) {
		if (message.GetType() != typeof(rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord), message.GetType());
		int t = message.round;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(t, writer);
		int t_1 = message.themeId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(t_1, writer);
		string s = message.themeName;
		// An empty themeName still goes out as header 26 followed by length byte 0. The reader
		// then assigns the empty string rather than leaving the old value in place.
		if (s != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(s, writer);
		}
		int t_4 = message.score;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(t_4, writer);
	}
	/// <summary>
	/// Same lazy-create-and-register pattern as ReadBillBoard. Used for each field-2 entry of
	/// GS2C_Beauty_First_Stage_Pass_Record_Res, where every entry is framed as its own sub-item.
	/// </summary>
	private static rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord ReadPassRecord(rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord message, ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) if (fieldNumber == 1) {
			if (message == null) {
				var _ = new rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord();
				ProtoBuf.ProtoReader.NoteObject(_, reader);
				message = _;
			}
			message.round = reader.ReadInt32();
		}
 else if (fieldNumber == 2) {
			if (message == null) {
				var _ = new rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord();
				ProtoBuf.ProtoReader.NoteObject(_, reader);
				message = _;
			}
			message.themeId = reader.ReadInt32();
		}
 else if (fieldNumber == 3) {
			if (message == null) {
				var _ = new rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord();
				ProtoBuf.ProtoReader.NoteObject(_, reader);
				message = _;
			}
			string s = reader.ReadString();
			// A null result keeps the earlier themeName, while the empty string written for an
			// empty name does overwrite it.
			if (s != null) message.themeName = s;
		}
 else if (fieldNumber == 4) {
			if (message == null) {
				var _ = new rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord();
				ProtoBuf.ProtoReader.NoteObject(_, reader);
				message = _;
			}
			message.score = reader.ReadInt32();
		}
 else {
			if (message == null) {
				var _ = new rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord();
				ProtoBuf.ProtoReader.NoteObject(_, reader);
				message = _;
			}
			reader.SkipField();
		}
		if (message == null) {
			var _ = new rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord();
			ProtoBuf.ProtoReader.NoteObject(_, reader);
			message = _;
		}
		return message;
	}
	/// <summary>
	/// errorCode is always written. Each record then follows as a length-delimited field-2 entry in
	/// enumeration order, and a null or empty collection adds nothing after errorCode.
	/// </summary>
	private static void WriteGS2C_Beauty_First_Stage_Pass_Record_Res(rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res message, ProtoBuf.ProtoWriter writer) {
		if (message.GetType() != typeof(rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res), message.GetType());
		int t = message.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(t, writer);
		var s = message.@record;
		if (s != null) {
			using (var e = s.GetEnumerator()) while (e.MoveNext()) {
				rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord e_item = e.Current;
				// The header byte is 18 (field 2, wire type 2). It is written once per record,
				// each followed by the length that EndSubItem fills in after WritePassRecord
				// finishes.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken _ = ProtoBuf.ProtoWriter.StartSubItem(e_item, writer);
				WritePassRecord(e_item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(_, writer);
			}
		}
	}
}
