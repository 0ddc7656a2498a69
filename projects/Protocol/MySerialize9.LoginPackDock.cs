/*
 * Converts login, pack and dock messages to and from the protobuf wire format, one hand-written
 * Write and Read method per message type, with nested types handled by their own pair. Writers
 * first reject subclasses, then emit each field as a header followed by its value. Many writers
 * skip zero, false or empty values, while some always emit certain fields. Readers loop over field
 * headers until the reader reports zero, dispatch on the field number, create the target object
 * only when it is first needed, and skip unknown fields. Repeated message fields are wrapped in
 * sub-item tokens and delegate to the nested type's Read method.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize9 : TypeModel
{
	/// <summary>
	/// Fills obj from source, or builds a new instance when obj is null, so a caller can merge into
	/// an existing object. Scalar and string fields overwrite what is there; repeated entries are
	/// appended to the existing list.
	/// </summary>
	private static rennotia.LS2C_Login_Get_Server_Res ReadLS2C_Login_Get_Server_Res(rennotia.LS2C_Login_Get_Server_Res obj, ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns the field number of the next header, or zero at the end of the
		// current message or sub-item, which ends the loop.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				// The instance is created lazily before the first field is applied and registered
				// with the reader through NoteObject. Every case repeats this step, so it does not
				// matter which field number arrives first.
				if ((object)obj == null) { obj = new rennotia.LS2C_Login_Get_Server_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.errorCode = source.ReadInt32();
				break;
			case 2:
				if ((object)obj == null) { obj = new rennotia.LS2C_Login_Get_Server_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				{
					// A null result leaves the field at its current value instead of clearing it.
					string text = source.ReadString();
					if (text != null) obj.invitationCode = text;
				}
				break;
			case 3:
				if ((object)obj == null) { obj = new rennotia.LS2C_Login_Get_Server_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				{
					// Entries are added straight to the object's own list with no null check, so a
					// newly constructed instance must already carry a non-null list.
					List<rennotia.LS2C_Login_Get_Server_Res.LoginGameServer> list = obj.allGameList;
					// Each entry is a length-delimited sub-message. TryReadFieldHeader(3) consumes
					// the next header only when it is field 3 again, so a run of entries is read
					// in one pass. An entry that appears after another field re-enters this case
					// and is still appended.
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Null is passed so that every entry gets its own new LoginGameServer
						// instance.
						list.Add(ReadLoginGameServer((rennotia.LS2C_Login_Get_Server_Res.LoginGameServer)null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(3));
				}
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.LS2C_Login_Get_Server_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				// Unknown field numbers are skipped by wire type, so fields that only a newer
				// sender writes do not break this reader.
				source.SkipField();
				break;
			}
		}
		// An empty message contains no headers at all, so the object is created here. The caller
		// therefore always receives a non-null result, with the constructor's defaults in place.
		if ((object)obj == null) { obj = new rennotia.LS2C_Login_Get_Server_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Writes the six fields of a game-server entry in ascending field-number order. Each field is
	/// written only when it differs from its default, so an entry whose values are all zero or
	/// empty produces no bytes at all.
	/// </summary>
	private static void WriteLoginGameServer(rennotia.LS2C_Login_Get_Server_Res.LoginGameServer obj, ProtoWriter dest)
	{
		// The exact-type comparison makes any subclass instance throw, because only this type's
		// fields are known to this writer.
		if ((object)obj.GetType() != (object)typeof(rennotia.LS2C_Login_Get_Server_Res.LoginGameServer)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Login_Get_Server_Res.LoginGameServer), obj.GetType());
		int id = obj.id;
		// A zero id is omitted. The reader then leaves id at whatever the constructor set, so zero
		// must match that default for a round trip to keep the value.
		if (id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(id, dest);
		}
		string ip = obj.ip;
		// Null and "" are both omitted, so on the reading side an empty ip cannot be told apart
		// from an absent one.
		if (ip != null && ip != "")
		{
			// Field header example: field 2 with the String wire type encodes as the tag (2 << 3)
			// | 2 = 18, and the UTF-8 bytes follow, prefixed by their length.
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(ip, dest);
		}
		int port = obj.port;
		if (port != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(port, dest);
		}
		int loginState = obj.loginState;
		if (loginState != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(loginState, dest);
		}
		int recommendState = obj.recommendState;
		if (recommendState != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(recommendState, dest);
		}
		string name = obj.name;
		if (name != null && name != "")
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
			ProtoWriter.WriteString(name, dest);
		}
	}

	/// <summary>
	/// Mirrors WriteLoginGameServer field for field. The parent reader calls it inside a sub-item
	/// token, so the loop stops at the end of that entry's bytes rather than at the end of the
	/// whole stream.
	/// </summary>
	private static rennotia.LS2C_Login_Get_Server_Res.LoginGameServer ReadLoginGameServer(rennotia.LS2C_Login_Get_Server_Res.LoginGameServer obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if ((object)obj == null) { obj = new rennotia.LS2C_Login_Get_Server_Res.LoginGameServer(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.id = source.ReadInt32();
				break;
			case 2:
				if ((object)obj == null) { obj = new rennotia.LS2C_Login_Get_Server_Res.LoginGameServer(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				{
					string text = source.ReadString();
					if (text != null) obj.ip = text;
				}
				break;
			case 3:
				if ((object)obj == null) { obj = new rennotia.LS2C_Login_Get_Server_Res.LoginGameServer(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.port = source.ReadInt32();
				break;
			case 4:
				if ((object)obj == null) { obj = new rennotia.LS2C_Login_Get_Server_Res.LoginGameServer(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.loginState = source.ReadInt32();
				break;
			case 5:
				if ((object)obj == null) { obj = new rennotia.LS2C_Login_Get_Server_Res.LoginGameServer(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.recommendState = source.ReadInt32();
				break;
			case 6:
				if ((object)obj == null) { obj = new rennotia.LS2C_Login_Get_Server_Res.LoginGameServer(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				{
					string text = source.ReadString();
					if (text != null) obj.name = text;
				}
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.LS2C_Login_Get_Server_Res.LoginGameServer(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				// A field number outside 1–6 is skipped, so an entry still decodes when extra
				// fields are present.
				source.SkipField();
				break;
			}
		}
		// An entry that arrives as a zero-length sub-item still yields an instance, which keeps
		// the parent list's count equal to the number of entries on the wire.
		if ((object)obj == null) { obj = new rennotia.LS2C_Login_Get_Server_Res.LoginGameServer(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Writes four fields. errorCode is emitted unconditionally, while the other three fields
	/// depend on their values.
	/// </summary>
	private static void WriteLS2C_Login_Proof_New_Res(rennotia.LS2C_Login_Proof_New_Res obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.LS2C_Login_Proof_New_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Login_Proof_New_Res), obj.GetType());
		int errorCode = obj.errorCode;
		// errorCode is written even when it is 0. Example: a value of 0 still costs two bytes, tag
		// 8 and varint 0, so the reader always sees the field explicitly.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		byte[] m2 = obj.m2;
		// Only null suppresses m2. A zero-length array is still written, as tag 18 followed by
		// length 0.
		if (m2 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteBytes(m2, dest);
		}
		string invitationCode = obj.invitationCode;
		if (invitationCode != null && invitationCode != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(invitationCode, dest);
		}
		long accountID = obj.accountID;
		// A zero accountID is omitted; a nonzero one is written as a 64-bit varint under tag 32.
		if (accountID != 0L)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt64(accountID, dest);
		}
	}

	/// <summary>
	/// Reads the fields written by WriteLS2C_Login_Proof_New_Res. Fields that are missing keep
	/// their prior or constructor values.
	/// </summary>
	private static rennotia.LS2C_Login_Proof_New_Res ReadLS2C_Login_Proof_New_Res(rennotia.LS2C_Login_Proof_New_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if ((object)obj == null) { obj = new rennotia.LS2C_Login_Proof_New_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.errorCode = source.ReadInt32();
				break;
			case 2:
				if ((object)obj == null) { obj = new rennotia.LS2C_Login_Proof_New_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				// AppendBytes appends the incoming bytes to the array already held in obj.m2. If
				// field 2 appears twice, for example with 3 bytes and then 2 bytes, m2 ends up as
				// the 5 bytes concatenated rather than only the last chunk.
				obj.m2 = ProtoReader.AppendBytes(obj.m2, source);
				break;
			case 3:
				if ((object)obj == null) { obj = new rennotia.LS2C_Login_Proof_New_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				{
					string text = source.ReadString();
					if (text != null) obj.invitationCode = text;
				}
				break;
			case 4:
				if ((object)obj == null) { obj = new rennotia.LS2C_Login_Proof_New_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				// accountID is read as a signed 64-bit varint, matching WriteInt64 on the writing
				// side.
				obj.accountID = source.ReadInt64();
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.LS2C_Login_Proof_New_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.LS2C_Login_Proof_New_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// No fields are serialized for this nested type: after the subtype check, nothing is written,
	/// so a sub-item carrying it has zero length.
	/// </summary>
	private static void WriteLoginGameServer(rennotia.LS2C_Login_Proof_New_Res.LoginGameServer obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.LS2C_Login_Proof_New_Res.LoginGameServer)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Login_Proof_New_Res.LoginGameServer), obj.GetType());
	}

	/// <summary>
	/// Because no field numbers are mapped, every incoming field is skipped. The only observable
	/// effect is that an instance gets created.
	/// </summary>
	private static rennotia.LS2C_Login_Proof_New_Res.LoginGameServer ReadLoginGameServer(rennotia.LS2C_Login_Proof_New_Res.LoginGameServer obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if ((object)obj == null) { obj = new rennotia.LS2C_Login_Proof_New_Res.LoginGameServer(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		// Reached directly when the sub-item is empty, which is what the matching writer produces.
		if ((object)obj == null) { obj = new rennotia.LS2C_Login_Proof_New_Res.LoginGameServer(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Also writes no fields. The method only enforces the exact runtime type.
	/// </summary>
	private static void WriteLS2C_Login_Proof_Res(rennotia.LS2C_Login_Proof_Res obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.LS2C_Login_Proof_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Login_Proof_Res), obj.GetType());
	}

	/// <summary>
	/// Consumes and discards every field in the message and returns a default instance.
	/// </summary>
	private static rennotia.LS2C_Login_Proof_Res ReadLS2C_Login_Proof_Res(rennotia.LS2C_Login_Proof_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if ((object)obj == null) { obj = new rennotia.LS2C_Login_Proof_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.LS2C_Login_Proof_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	private static void WriteLoginGameServer(rennotia.LS2C_Login_Proof_Res.LoginGameServer obj, ProtoWriter dest)
	{
		// Like the other field-less writers, only the exact-type check runs.
		if ((object)obj.GetType() != (object)typeof(rennotia.LS2C_Login_Proof_Res.LoginGameServer)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Login_Proof_Res.LoginGameServer), obj.GetType());
	}

	/// <summary>
	/// Any data present under any field number is skipped, so the result never depends on the
	/// payload.
	/// </summary>
	private static rennotia.LS2C_Login_Proof_Res.LoginGameServer ReadLoginGameServer(rennotia.LS2C_Login_Proof_Res.LoginGameServer obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if ((object)obj == null) { obj = new rennotia.LS2C_Login_Proof_Res.LoginGameServer(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.LS2C_Login_Proof_Res.LoginGameServer(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	private static void WriteLS2C_System_Notice_Res(rennotia.LS2C_System_Notice_Res obj, ProtoWriter dest)
	{
		// No payload is written for this message type.
		if ((object)obj.GetType() != (object)typeof(rennotia.LS2C_System_Notice_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_System_Notice_Res), obj.GetType());
	}

	/// <summary>
	/// Reads nothing meaningful: all fields are skipped and a default instance is returned.
	/// </summary>
	private static rennotia.LS2C_System_Notice_Res ReadLS2C_System_Notice_Res(rennotia.LS2C_System_Notice_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if ((object)obj == null) { obj = new rennotia.LS2C_System_Notice_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.LS2C_System_Notice_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	private static void WriteLoad_Game_Req(rennotia.Load_Game_Req obj, ProtoWriter dest)
	{
		// Writes an empty body after the exact-type check.
		if ((object)obj.GetType() != (object)typeof(rennotia.Load_Game_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Load_Game_Req), obj.GetType());
	}

	/// <summary>
	/// Skips all fields. A non-null obj passed by the caller is returned unchanged apart from any
	/// fields being consumed from the stream.
	/// </summary>
	private static rennotia.Load_Game_Req ReadLoad_Game_Req(rennotia.Load_Game_Req obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if ((object)obj == null) { obj = new rennotia.Load_Game_Req(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.Load_Game_Req(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	private static void WriteLoad_Game_Res(rennotia.Load_Game_Res obj, ProtoWriter dest)
	{
		// Empty body again; the encoded message is zero bytes long.
		if ((object)obj.GetType() != (object)typeof(rennotia.Load_Game_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Load_Game_Res), obj.GetType());
	}

	/// <summary>
	/// Returns a fresh or passed-in instance after skipping every field.
	/// </summary>
	private static rennotia.Load_Game_Res ReadLoad_Game_Res(rennotia.Load_Game_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if ((object)obj == null) { obj = new rennotia.Load_Game_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.Load_Game_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	private static void WriteLogin_Res(rennotia.Login_Res obj, ProtoWriter dest)
	{
		// Writes nothing beyond the subtype check.
		if ((object)obj.GetType() != (object)typeof(rennotia.Login_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Login_Res), obj.GetType());
	}

	/// <summary>
	/// Field-less reader: it consumes the whole message and returns a default instance.
	/// </summary>
	private static rennotia.Login_Res ReadLogin_Res(rennotia.Login_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if ((object)obj == null) { obj = new rennotia.Login_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.Login_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Writes four fields. The three integers are emitted even when they are zero, so the reader
	/// always receives explicit values for them.
	/// </summary>
	private static void WritePack_Add_Pack_Req(rennotia.Pack_Add_Pack_Req obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.Pack_Add_Pack_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Add_Pack_Req), obj.GetType());
		int packType = obj.packType;
		// Example: packType 0 is still written as tag 8 followed by varint 0.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(packType, dest);
		int serialNumber = obj.serialNumber;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(serialNumber, dest);
		string slotType = obj.slotType;
		// Unlike the other string writers here, only null is checked, so an empty slotType is
		// still sent as tag 26 with length 0.
		if (slotType != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(slotType, dest);
		}
		int needIngot = obj.needIngot;
		// needIngot is written as a plain varint. A negative value is sign-extended by WriteInt32,
		// so it takes more bytes than a small positive value.
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(needIngot, dest);
	}

	/// <summary>
	/// Reads the four fields written by WritePack_Add_Pack_Req. Field order on the wire does not
	/// matter, because each header is dispatched on its own.
	/// </summary>
	private static rennotia.Pack_Add_Pack_Req ReadPack_Add_Pack_Req(rennotia.Pack_Add_Pack_Req obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if ((object)obj == null) { obj = new rennotia.Pack_Add_Pack_Req(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.packType = source.ReadInt32();
				break;
			case 2:
				if ((object)obj == null) { obj = new rennotia.Pack_Add_Pack_Req(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.serialNumber = source.ReadInt32();
				break;
			case 3:
				if ((object)obj == null) { obj = new rennotia.Pack_Add_Pack_Req(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				{
					string text = source.ReadString();
					// A null string is not assigned, so slotType keeps its default in that case.
					if (text != null) obj.slotType = text;
				}
				break;
			case 4:
				if ((object)obj == null) { obj = new rennotia.Pack_Add_Pack_Req(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.needIngot = source.ReadInt32();
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.Pack_Add_Pack_Req(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.Pack_Add_Pack_Req(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Writes errorCode unconditionally, followed by one length-delimited sub-message per Item_Pack
	/// in the list.
	/// </summary>
	private static void WritePack_Add_Pack_Res(rennotia.Pack_Add_Pack_Res obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.Pack_Add_Pack_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Add_Pack_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		List<rennotia.Item_Pack> itemPackList = obj.itemPackList;
		// A null list and an empty list both write nothing for field 2, so the reader sees no
		// entries in either case.
		if (itemPackList != null)
		{
			// Each element gets its own field-2 header, so the list is sent unpacked, one entry
			// per header, and list order is preserved on the wire.
			foreach (rennotia.Item_Pack item in itemPackList)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				// StartSubItem opens a length-prefixed block. EndSubItem closes it and settles the
				// prefix, so it must be called after WriteItem_Pack and with the same token.
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteItem_Pack(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Reads errorCode and appends one Item_Pack per field-2 entry to the existing itemPackList.
	/// </summary>
	private static rennotia.Pack_Add_Pack_Res ReadPack_Add_Pack_Res(rennotia.Pack_Add_Pack_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if ((object)obj == null) { obj = new rennotia.Pack_Add_Pack_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.errorCode = source.ReadInt32();
				break;
			case 2:
				if ((object)obj == null) { obj = new rennotia.Pack_Add_Pack_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				{
					// itemPackList must be non-null on a new instance, because entries are added
					// without creating a list.
					List<rennotia.Item_Pack> list = obj.itemPackList;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Each entry is decoded with a null target, so a new Item_Pack is built
						// for each one, bounded by the sub-item token.
						list.Add(ReadItem_Pack(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(2));
				}
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.Pack_Add_Pack_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.Pack_Add_Pack_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	private static void WritePack_Arrange_Pack_Req(rennotia.Pack_Arrange_Pack_Req obj, ProtoWriter dest)
	{
		// No fields are written for this request.
		if ((object)obj.GetType() != (object)typeof(rennotia.Pack_Arrange_Pack_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Arrange_Pack_Req), obj.GetType());
	}

	/// <summary>
	/// Skips every field and returns a default instance.
	/// </summary>
	private static rennotia.Pack_Arrange_Pack_Req ReadPack_Arrange_Pack_Req(rennotia.Pack_Arrange_Pack_Req obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if ((object)obj == null) { obj = new rennotia.Pack_Arrange_Pack_Req(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.Pack_Arrange_Pack_Req(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Writes the same shape as WritePack_Add_Pack_Res, but takes the list from the itemPack
	/// member.
	/// </summary>
	private static void WritePack_Arrange_Pack_Res(rennotia.Pack_Arrange_Pack_Res obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.Pack_Arrange_Pack_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Arrange_Pack_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		List<rennotia.Item_Pack> itemPack = obj.itemPack;
		// A null itemPack writes no field-2 entries, which the reader cannot tell apart from an
		// empty list.
		if (itemPack != null)
		{
			foreach (rennotia.Item_Pack item in itemPack)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteItem_Pack(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// The field numbers and handling match WritePack_Arrange_Pack_Res. Entries are appended to
	/// itemPack.
	/// </summary>
	private static rennotia.Pack_Arrange_Pack_Res ReadPack_Arrange_Pack_Res(rennotia.Pack_Arrange_Pack_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if ((object)obj == null) { obj = new rennotia.Pack_Arrange_Pack_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.errorCode = source.ReadInt32();
				break;
			case 2:
				if ((object)obj == null) { obj = new rennotia.Pack_Arrange_Pack_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				{
					// Entries are appended without creating a list, so itemPack must already exist
					// on the instance.
					List<rennotia.Item_Pack> list = obj.itemPack;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						list.Add(ReadItem_Pack(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(2));
				}
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.Pack_Arrange_Pack_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.Pack_Arrange_Pack_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	private static void WritePack_From_Temp_To_Other_Req(rennotia.Pack_From_Temp_To_Other_Req obj, ProtoWriter dest)
	{
		// Empty payload apart from the exact-type check.
		if ((object)obj.GetType() != (object)typeof(rennotia.Pack_From_Temp_To_Other_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_From_Temp_To_Other_Req), obj.GetType());
	}

	/// <summary>
	/// Consumes all fields without storing any of them.
	/// </summary>
	private static rennotia.Pack_From_Temp_To_Other_Req ReadPack_From_Temp_To_Other_Req(rennotia.Pack_From_Temp_To_Other_Req obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if ((object)obj == null) { obj = new rennotia.Pack_From_Temp_To_Other_Req(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.Pack_From_Temp_To_Other_Req(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Writes errorCode and then each Item_Pack as a field-2 sub-message, in list order.
	/// </summary>
	private static void WritePack_From_Temp_To_Other_Res(rennotia.Pack_From_Temp_To_Other_Res obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.Pack_From_Temp_To_Other_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_From_Temp_To_Other_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		List<rennotia.Item_Pack> itemPackList = obj.itemPackList;
		if (itemPackList != null)
		{
			foreach (rennotia.Item_Pack item in itemPackList)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteItem_Pack(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Reads errorCode and collects field-2 entries into itemPackList, merging with any entries
	/// already present.
	/// </summary>
	private static rennotia.Pack_From_Temp_To_Other_Res ReadPack_From_Temp_To_Other_Res(rennotia.Pack_From_Temp_To_Other_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if ((object)obj == null) { obj = new rennotia.Pack_From_Temp_To_Other_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.errorCode = source.ReadInt32();
				break;
			case 2:
				if ((object)obj == null) { obj = new rennotia.Pack_From_Temp_To_Other_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				{
					List<rennotia.Item_Pack> list = obj.itemPackList;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						list.Add(ReadItem_Pack(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(2));
				}
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.Pack_From_Temp_To_Other_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.Pack_From_Temp_To_Other_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Writes only packType, and always writes it, even when it is 0.
	/// </summary>
	private static void WritePack_Get_All_Pack_Req(rennotia.Pack_Get_All_Pack_Req obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.Pack_Get_All_Pack_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Get_All_Pack_Req), obj.GetType());
		int packType = obj.packType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(packType, dest);
	}

	/// <summary>
	/// Writes errorCode unconditionally and the item list as repeated field 2. roleGirlId follows
	/// only when it is nonzero.
	/// </summary>
	private static void WritePack_Warship_Get_Clothes_Res(rennotia.Pack_Warship_Get_Clothes_Res obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.Pack_Warship_Get_Clothes_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Warship_Get_Clothes_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		List<rennotia.Item_Pack> itemPackList = obj.itemPackList;
		if (itemPackList != null)
		{
			foreach (rennotia.Item_Pack item in itemPackList)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteItem_Pack(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		// A zero roleGirlId is omitted, so the reader keeps its default in that case.
		long roleGirlId = obj.roleGirlId;
		if (roleGirlId != 0L)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt64(roleGirlId, dest);
		}
	}

	/// <summary>
	/// Reads the three fields written by WritePack_Warship_Get_Clothes_Res. roleGirlId is read as a
	/// signed 64-bit varint.
	/// </summary>
	private static rennotia.Pack_Warship_Get_Clothes_Res ReadPack_Warship_Get_Clothes_Res(rennotia.Pack_Warship_Get_Clothes_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if ((object)obj == null) { obj = new rennotia.Pack_Warship_Get_Clothes_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.errorCode = source.ReadInt32();
				break;
			case 2:
				if ((object)obj == null) { obj = new rennotia.Pack_Warship_Get_Clothes_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				{
					// New entries are appended to the existing itemPackList, so reading into a
					// reused object accumulates items.
					List<rennotia.Item_Pack> list = obj.itemPackList;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						list.Add(ReadItem_Pack(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(2));
				}
				break;
			case 3:
				if ((object)obj == null) { obj = new rennotia.Pack_Warship_Get_Clothes_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.roleGirlId = source.ReadInt64();
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.Pack_Warship_Get_Clothes_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.Pack_Warship_Get_Clothes_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	private static void WritePlayer_Dock_Chest_Get_Req(rennotia.Player_Dock_Chest_Get_Req obj, ProtoWriter dest)
	{
		// No payload for this request type.
		if ((object)obj.GetType() != (object)typeof(rennotia.Player_Dock_Chest_Get_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Dock_Chest_Get_Req), obj.GetType());
	}

	/// <summary>
	/// Skips everything and returns a default instance.
	/// </summary>
	private static rennotia.Player_Dock_Chest_Get_Req ReadPlayer_Dock_Chest_Get_Req(rennotia.Player_Dock_Chest_Get_Req obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if ((object)obj == null) { obj = new rennotia.Player_Dock_Chest_Get_Req(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.Player_Dock_Chest_Get_Req(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	private static void WritePlayer_Dock_Chest_Get_Res(rennotia.Player_Dock_Chest_Get_Res obj, ProtoWriter dest)
	{
		// Writes nothing after the subtype check.
		if ((object)obj.GetType() != (object)typeof(rennotia.Player_Dock_Chest_Get_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Dock_Chest_Get_Res), obj.GetType());
	}

	/// <summary>
	/// Consumes the message without mapping any field.
	/// </summary>
	private static rennotia.Player_Dock_Chest_Get_Res ReadPlayer_Dock_Chest_Get_Res(rennotia.Player_Dock_Chest_Get_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if ((object)obj == null) { obj = new rennotia.Player_Dock_Chest_Get_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.Player_Dock_Chest_Get_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	private static void WritePlayer_Dock_Chest_Num_Req(rennotia.Player_Dock_Chest_Num_Req obj, ProtoWriter dest)
	{
		// Empty body for this request.
		if ((object)obj.GetType() != (object)typeof(rennotia.Player_Dock_Chest_Num_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Dock_Chest_Num_Req), obj.GetType());
	}

	/// <summary>
	/// Field-less reader; all fields are skipped.
	/// </summary>
	private static rennotia.Player_Dock_Chest_Num_Req ReadPlayer_Dock_Chest_Num_Req(rennotia.Player_Dock_Chest_Num_Req obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if ((object)obj == null) { obj = new rennotia.Player_Dock_Chest_Num_Req(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.Player_Dock_Chest_Num_Req(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Writes only errorCode, and always writes it.
	/// </summary>
	private static void WritePlayer_Dock_Chest_Num_Res(rennotia.Player_Dock_Chest_Num_Res obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.Player_Dock_Chest_Num_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Dock_Chest_Num_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
	}

	/// <summary>
	/// Maps field 1 to errorCode and skips everything else.
	/// </summary>
	private static rennotia.Player_Dock_Chest_Num_Res ReadPlayer_Dock_Chest_Num_Res(rennotia.Player_Dock_Chest_Num_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if ((object)obj == null) { obj = new rennotia.Player_Dock_Chest_Num_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.errorCode = source.ReadInt32();
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.Player_Dock_Chest_Num_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.Player_Dock_Chest_Num_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	private static void WritePlayer_Dock_Req(rennotia.Player_Dock_Req obj, ProtoWriter dest)
	{
		// No fields are written for this request.
		if ((object)obj.GetType() != (object)typeof(rennotia.Player_Dock_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Dock_Req), obj.GetType());
	}

	/// <summary>
	/// Skips all fields and returns a default instance.
	/// </summary>
	private static rennotia.Player_Dock_Req ReadPlayer_Dock_Req(rennotia.Player_Dock_Req obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if ((object)obj == null) { obj = new rennotia.Player_Dock_Req(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.Player_Dock_Req(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Writes errorCode unconditionally. The other fields depend on their values, and a nested
	/// Player_Dock_Info sub-message follows for each dock entry.
	/// </summary>
	private static void WritePlayer_Dock_Res(rennotia.Player_Dock_Res obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.Player_Dock_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Dock_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		string portName = obj.portName;
		// Both null and "" suppress portName.
		if (portName != null && portName != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(portName, dest);
		}
		long pkCD = obj.pkCD;
		// pkCD is a 64-bit field that is omitted when it is 0.
		if (pkCD != 0L)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt64(pkCD, dest);
		}
		int totalPlayer = obj.totalPlayer;
		if (totalPlayer != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(totalPlayer, dest);
		}
		// A null list writes nothing. Otherwise each entry is written as its own field-5
		// sub-message, in list order.
		List<rennotia.Player_Dock_Res.Player_Dock_Info> playerDockInfo = obj.playerDockInfo;
		if (playerDockInfo != null)
		{
			foreach (rennotia.Player_Dock_Res.Player_Dock_Info item in playerDockInfo)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WritePlayer_Dock_Info(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Reads the five fields of the dock response. Entries from field 5 are appended to the
	/// existing playerDockInfo list.
	/// </summary>
	private static rennotia.Player_Dock_Res ReadPlayer_Dock_Res(rennotia.Player_Dock_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if ((object)obj == null) { obj = new rennotia.Player_Dock_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.errorCode = source.ReadInt32();
				break;
			case 2:
				if ((object)obj == null) { obj = new rennotia.Player_Dock_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				{
					string text = source.ReadString();
					// A null string leaves portName unchanged.
					if (text != null) obj.portName = text;
				}
				break;
			case 3:
				if ((object)obj == null) { obj = new rennotia.Player_Dock_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.pkCD = source.ReadInt64();
				break;
			case 4:
				if ((object)obj == null) { obj = new rennotia.Player_Dock_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.totalPlayer = source.ReadInt32();
				break;
			case 5:
				if ((object)obj == null) { obj = new rennotia.Player_Dock_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				{
					// playerDockInfo must already be a list on the instance, because entries are
					// added to it directly.
					List<rennotia.Player_Dock_Res.Player_Dock_Info> list = obj.playerDockInfo;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Each entry is decoded into a new Player_Dock_Info by
						// ReadPlayer_Dock_Info, bounded by the sub-item token.
						list.Add(ReadPlayer_Dock_Info(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(5));
				}
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.Player_Dock_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.Player_Dock_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Writes up to twelve fields. Scalars and strings are skipped when they hold their default
	/// value, and both bool lists are written unpacked.
	/// </summary>
	private static void WritePlayer_Dock_Info(rennotia.Player_Dock_Res.Player_Dock_Info obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.Player_Dock_Res.Player_Dock_Info)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Dock_Res.Player_Dock_Info), obj.GetType());
		long roleId = obj.roleId;
		if (roleId != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt64(roleId, dest);
		}
		int campId = obj.campId;
		if (campId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(campId, dest);
		}
		string admiralName = obj.admiralName;
		// admiralName is omitted when it is null or "".
		if (admiralName != null && admiralName != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(admiralName, dest);
		}
		string roleFleetName = obj.roleFleetName;
		// roleFleetName follows the same rule and is omitted when it is null or "".
		if (roleFleetName != null && roleFleetName != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(roleFleetName, dest);
		}
		int admiralDegree = obj.admiralDegree;
		if (admiralDegree != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(admiralDegree, dest);
		}
		int roleRank = obj.roleRank;
		if (roleRank != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(roleRank, dest);
		}
		int vipDegree = obj.vipDegree;
		if (vipDegree != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(vipDegree, dest);
		}
		int warshipId = obj.warshipId;
		if (warshipId != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(warshipId, dest);
		}
		int deviceModel = obj.deviceModel;
		if (deviceModel != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteInt32(deviceModel, dest);
		}
		bool isCanPk = obj.isCanPk;
		// False is the default and is omitted; true is written as varint 1 under tag 80.
		if (isCanPk != false)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isCanPk, dest);
		}
		// Each bool is written under its own field-11 header. Example: [true, false] becomes tag
		// 88 followed by 1, then tag 88 followed by 0, so false elements are kept even though a
		// scalar false would be dropped.
		List<bool> isFirst = obj.isFirst;
		if (isFirst != null)
		{
			foreach (bool item in isFirst)
			{
				ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(item, dest);
			}
		}
		List<bool> isTopTen = obj.isTopTen;
		if (isTopTen != null)
		{
			// isTopTen uses the same unpacked layout under field 12, one header per element.
			foreach (bool item in isTopTen)
			{
				ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(item, dest);
			}
		}
	}

	/// <summary>
	/// Reads all twelve fields of a dock entry. The two bool lists accept either packed or unpacked
	/// encoding, which covers both the layout WritePlayer_Dock_Info produces and the packed one.
	/// </summary>
	private static rennotia.Player_Dock_Res.Player_Dock_Info ReadPlayer_Dock_Info(rennotia.Player_Dock_Res.Player_Dock_Info obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if ((object)obj == null) { obj = new rennotia.Player_Dock_Res.Player_Dock_Info(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				// roleId is read as a signed 64-bit varint, matching WriteInt64 on the writing
				// side.
				obj.roleId = source.ReadInt64();
				break;
			case 2:
				if ((object)obj == null) { obj = new rennotia.Player_Dock_Res.Player_Dock_Info(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.campId = source.ReadInt32();
				break;
			case 3:
				if ((object)obj == null) { obj = new rennotia.Player_Dock_Res.Player_Dock_Info(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				{
					string text = source.ReadString();
					if (text != null) obj.admiralName = text;
				}
				break;
			case 4:
				if ((object)obj == null) { obj = new rennotia.Player_Dock_Res.Player_Dock_Info(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				{
					string text = source.ReadString();
					if (text != null) obj.roleFleetName = text;
				}
				break;
			case 5:
				if ((object)obj == null) { obj = new rennotia.Player_Dock_Res.Player_Dock_Info(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.admiralDegree = source.ReadInt32();
				break;
			case 6:
				if ((object)obj == null) { obj = new rennotia.Player_Dock_Res.Player_Dock_Info(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.roleRank = source.ReadInt32();
				break;
			case 7:
				if ((object)obj == null) { obj = new rennotia.Player_Dock_Res.Player_Dock_Info(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.vipDegree = source.ReadInt32();
				break;
			case 8:
				if ((object)obj == null) { obj = new rennotia.Player_Dock_Res.Player_Dock_Info(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.warshipId = source.ReadInt32();
				break;
			case 9:
				if ((object)obj == null) { obj = new rennotia.Player_Dock_Res.Player_Dock_Info(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.deviceModel = source.ReadInt32();
				break;
			case 10:
				if ((object)obj == null) { obj = new rennotia.Player_Dock_Res.Player_Dock_Info(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				// Any nonzero varint is read as true.
				obj.isCanPk = source.ReadBoolean();
				break;
			case 11:
				if ((object)obj == null) { obj = new rennotia.Player_Dock_Res.Player_Dock_Info(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				{
					List<bool> list = obj.isFirst;
					// A String wire type means the booleans are packed into one length-delimited
					// block. Otherwise each element arrives under its own varint header.
					if (source.WireType == WireType.String)
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadBoolean());
						ProtoReader.EndSubItem(token, source);
					}
					else
					{
						// The unpacked path reads the value already positioned and then keeps
						// consuming consecutive field-11 headers. Any later field-11 entries
						// re-enter this case and are appended as well.
						do list.Add(source.ReadBoolean());
						while (source.TryReadFieldHeader(11));
					}
				}
				break;
			case 12:
				if ((object)obj == null) { obj = new rennotia.Player_Dock_Res.Player_Dock_Info(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				{
					List<bool> list = obj.isTopTen;
					// isTopTen accepts the same two encodings as isFirst, under field 12.
					if (source.WireType == WireType.String)
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadBoolean());
						ProtoReader.EndSubItem(token, source);
					}
					else
					{
						// The unpacked case takes consecutive field-12 varints one at a time,
						// appending each one to isTopTen.
						do list.Add(source.ReadBoolean());
						while (source.TryReadFieldHeader(12));
					}
				}
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.Player_Dock_Res.Player_Dock_Info(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				// Field numbers above 12, or any other unmapped number, are skipped.
				source.SkipField();
				break;
			}
		}
		// An empty entry still yields an instance, so the parent dock list keeps one element per
		// sub-message on the wire.
		if ((object)obj == null) { obj = new rennotia.Player_Dock_Res.Player_Dock_Info(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}
}
