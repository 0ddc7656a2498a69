/*
 * Converts seven message classes to and from the protocol buffer wire format: a contestant entry,
 * a first-round join record, a judger record, a chat player, a chat detail with its nested chat
 * messages, and an item entry. Each class has a Write method that emits its fields in ascending
 * field-number order to a ProtoWriter and a Read method that consumes field headers from a
 * ProtoReader in any order. The only nesting is in BI_Chat_Detail: WriteBI_Chat_Detail and
 * ReadBI_Chat_Detail wrap each chat message in a length-delimited sub-item and call the
 * chat-message pair inside that bracket. The methods share no mutable state, so each call depends
 * only on its arguments and the stream position.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize1 : TypeModel
{
	private readonly Type[] knownTypes;

	/// <summary>
	/// Writes a contestant as fields 1 to 7. obj must be non-null, because GetType is called on it
	/// before anything is written.
	/// </summary>
	private static void WriteBeauty_Contestant(rennotia.Beauty_Contestant obj, ProtoWriter dest)
	{
		// Only the exact class passes this check. An instance of a subclass goes to
		// ThrowUnexpectedSubtype instead of being written with only the base fields.
		if (object.ReferenceEquals(obj.GetType(), typeof(rennotia.Beauty_Contestant)))
		{
			long roleId = obj.roleId;
			// roleId, girlId and score are written even when zero; roleId 0 becomes tag byte 8
			// (field 1 shifted left 3, wire type 0) followed by byte 0.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt64(roleId, dest);
			string roleName = obj.roleName;
			// A null name is left out entirely. An empty string is still written, as a zero-length
			// value.
			if (roleName != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(roleName, dest);
			}
			int girlId = obj.girlId;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(girlId, dest);
			string girlName = obj.girlName;
			if (girlName != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				ProtoWriter.WriteString(girlName, dest);
			}
			int score = obj.score;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(score, dest);
			int rank = obj.rank;
			// rank is the only number here that is left out when zero, so a reader keeps whatever
			// rank its target already had.
			if (rank != 0)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				ProtoWriter.WriteInt32(rank, dest);
			}
			List<int> itemList = obj.itemList;
			// A null or empty list adds nothing to the output.
			if (itemList != null)
			{
				List<int> list = itemList;
				using (List<int>.Enumerator enumerator = list.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						int current = enumerator.Current;
						// Each element gets its own field-7 header (tag byte 56), so the list is
						// written unpacked: [3, 5] becomes 56 3 56 5.
						ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
						ProtoWriter.WriteInt32(current, dest);
					}
				}
			}
		}
		else
		{
			ThrowUnexpectedSubtype(typeof(rennotia.Beauty_Contestant), obj.GetType());
		}
	}

	/// <summary>
	/// Fills obj in place when it is given, or creates a new contestant on the first field read
	/// when it is null. Returns that instance, and never returns null.
	/// </summary>
	private static rennotia.Beauty_Contestant ReadBeauty_Contestant(rennotia.Beauty_Contestant obj, ProtoReader source)
	{
		int fieldNumber;
		// A header of 0 or less means the message, or the enclosing sub-item, has ended.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 7:
				// Every case builds the object lazily in the same way. NoteObject registers the
				// new instance with the reader before any of its fields are set.
				if (obj == null)
				{
					rennotia.Beauty_Contestant beauty_Contestant7 = new rennotia.Beauty_Contestant();
					ProtoReader.NoteObject(beauty_Contestant7, source);
					obj = beauty_Contestant7;
				}
				{
					List<int> itemList = obj.itemList;
					if (itemList == null)
					{
						itemList = new List<int>();
					}
					// Accepts both encodings of a repeated int. A length-delimited block (wire
					// type String) is packed, and HasSubValue keeps reading varints until the
					// block's end.
					if (source.WireType == WireType.String)
					{
						SubItemToken token2 = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source))
						{
							itemList.Add(source.ReadInt32());
						}
						ProtoReader.EndSubItem(token2, source);
					}
					else
					{
						// This is do-while because the first header has already been consumed.
						// TryReadFieldHeader(7) then consumes each directly following field-7
						// header, so 56 3 56 5 yields two values in one pass.
						do
						{
							itemList.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(7));
					}
				}
				continue;
			case 1:
				if (obj == null)
				{
					rennotia.Beauty_Contestant beauty_Contestant2 = new rennotia.Beauty_Contestant();
					ProtoReader.NoteObject(beauty_Contestant2, source);
					obj = beauty_Contestant2;
				}
				// If field 1 appears more than once, each read overwrites the last, so the final
				// value on the wire wins.
				obj.roleId = source.ReadInt64();
				continue;
			case 2:
				if (obj == null)
				{
					rennotia.Beauty_Contestant beauty_Contestant3 = new rennotia.Beauty_Contestant();
					ProtoReader.NoteObject(beauty_Contestant3, source);
					obj = beauty_Contestant3;
				}
				{
					rennotia.Beauty_Contestant beauty_Contestant4 = obj;
					string text = source.ReadString();
					// The field is assigned only when a non-null string comes back, so the
					// previous value is otherwise kept.
					if (text != null)
					{
						beauty_Contestant4.roleName = text;
					}
				}
				continue;
			case 3:
				if (obj == null)
				{
					rennotia.Beauty_Contestant beauty_Contestant5 = new rennotia.Beauty_Contestant();
					ProtoReader.NoteObject(beauty_Contestant5, source);
					obj = beauty_Contestant5;
				}
				obj.girlId = source.ReadInt32();
				continue;
			case 4:
				if (obj == null)
				{
					rennotia.Beauty_Contestant beauty_Contestant6 = new rennotia.Beauty_Contestant();
					ProtoReader.NoteObject(beauty_Contestant6, source);
					obj = beauty_Contestant6;
				}
				{
					rennotia.Beauty_Contestant beauty_Contestant8 = obj;
					string text2 = source.ReadString();
					if (text2 != null)
					{
						beauty_Contestant8.girlName = text2;
					}
				}
				continue;
			case 5:
				if (obj == null)
				{
					rennotia.Beauty_Contestant beauty_Contestant9 = new rennotia.Beauty_Contestant();
					ProtoReader.NoteObject(beauty_Contestant9, source);
					obj = beauty_Contestant9;
				}
				obj.score = source.ReadInt32();
				continue;
			case 6:
				if (obj == null)
				{
					rennotia.Beauty_Contestant beauty_Contestant10 = new rennotia.Beauty_Contestant();
					ProtoReader.NoteObject(beauty_Contestant10, source);
					obj = beauty_Contestant10;
				}
				obj.rank = source.ReadInt32();
				continue;
			default:
				if (obj == null)
				{
					rennotia.Beauty_Contestant beauty_Contestant = new rennotia.Beauty_Contestant();
					ProtoReader.NoteObject(beauty_Contestant, source);
					obj = beauty_Contestant;
				}
				// Unknown field numbers are skipped rather than rejected. The object is still
				// created, so a message that carries only unknown fields gives a non-null result.
				source.SkipField();
				continue;
			}
		}
		// An empty message never enters the loop. This check makes it produce a fresh default
		// instance.
		if (obj == null)
		{
			rennotia.Beauty_Contestant beauty_Contestant11 = new rennotia.Beauty_Contestant();
			ProtoReader.NoteObject(beauty_Contestant11, source);
			obj = beauty_Contestant11;
		}
		return obj;
	}

	/// <summary>
	/// Fields 1 to 8 are always written. Fields 9 and 10 are left out when they hold their
	/// defaults.
	/// </summary>
	private static void WriteBeauty_First_JoinInfo(rennotia.Beauty_First_JoinInfo obj, ProtoWriter dest)
	{
		if (object.ReferenceEquals(obj.GetType(), typeof(rennotia.Beauty_First_JoinInfo)))
		{
			int round = obj.round;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(round, dest);
			int themeId = obj.themeId;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(themeId, dest);
			string themeName = obj.themeName;
			if (themeName != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				ProtoWriter.WriteString(themeName, dest);
			}
			int needScore = obj.needScore;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(needScore, dest);
			// girlId here is a 64-bit value written with WriteInt64, whereas the contestant writes
			// its girlId as Int32.
			long girlId = obj.girlId;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt64(girlId, dest);
			int getScore = obj.getScore;
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(getScore, dest);
			int freeTCount = obj.freeTCount;
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(freeTCount, dest);
			long sysTime = obj.sysTime;
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt64(sysTime, dest);
			string cloth = obj.cloth;
			// Unlike themeName, cloth is also left out when it is the empty string. After a round
			// trip, "" reads back as whatever cloth the target already held, which is the default
			// for a new instance.
			if (cloth != null && cloth != "")
			{
				ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
				ProtoWriter.WriteString(cloth, dest);
			}
			int buyTCountIngot = obj.buyTCountIngot;
			// Zero is left out, so a reader that merges into an existing object keeps that
			// object's buyTCountIngot.
			if (buyTCountIngot != 0)
			{
				ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
				ProtoWriter.WriteInt32(buyTCountIngot, dest);
			}
		}
		else
		{
			ThrowUnexpectedSubtype(typeof(rennotia.Beauty_First_JoinInfo), obj.GetType());
		}
	}

	/// <summary>
	/// Mirrors WriteBeauty_First_JoinInfo: it creates or fills obj lazily, accepts fields in any
	/// order, and skips unknown numbers.
	/// </summary>
	private static rennotia.Beauty_First_JoinInfo ReadBeauty_First_JoinInfo(rennotia.Beauty_First_JoinInfo obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null)
				{
					rennotia.Beauty_First_JoinInfo beauty_First_JoinInfo = new rennotia.Beauty_First_JoinInfo();
					ProtoReader.NoteObject(beauty_First_JoinInfo, source);
					obj = beauty_First_JoinInfo;
				}
				obj.round = source.ReadInt32();
				continue;
			case 2:
				if (obj == null)
				{
					rennotia.Beauty_First_JoinInfo beauty_First_JoinInfo2 = new rennotia.Beauty_First_JoinInfo();
					ProtoReader.NoteObject(beauty_First_JoinInfo2, source);
					obj = beauty_First_JoinInfo2;
				}
				obj.themeId = source.ReadInt32();
				continue;
			case 3:
				if (obj == null)
				{
					rennotia.Beauty_First_JoinInfo beauty_First_JoinInfo3 = new rennotia.Beauty_First_JoinInfo();
					ProtoReader.NoteObject(beauty_First_JoinInfo3, source);
					obj = beauty_First_JoinInfo3;
				}
				{
					rennotia.Beauty_First_JoinInfo obj2 = obj;
					string text = source.ReadString();
					if (text != null)
					{
						obj2.themeName = text;
					}
				}
				continue;
			case 4:
				if (obj == null)
				{
					rennotia.Beauty_First_JoinInfo beauty_First_JoinInfo4 = new rennotia.Beauty_First_JoinInfo();
					ProtoReader.NoteObject(beauty_First_JoinInfo4, source);
					obj = beauty_First_JoinInfo4;
				}
				obj.needScore = source.ReadInt32();
				continue;
			case 5:
				if (obj == null)
				{
					rennotia.Beauty_First_JoinInfo beauty_First_JoinInfo5 = new rennotia.Beauty_First_JoinInfo();
					ProtoReader.NoteObject(beauty_First_JoinInfo5, source);
					obj = beauty_First_JoinInfo5;
				}
				// This must stay ReadInt64 to match WriteInt64 for field 5.
				obj.girlId = source.ReadInt64();
				continue;
			case 6:
				if (obj == null)
				{
					rennotia.Beauty_First_JoinInfo beauty_First_JoinInfo6 = new rennotia.Beauty_First_JoinInfo();
					ProtoReader.NoteObject(beauty_First_JoinInfo6, source);
					obj = beauty_First_JoinInfo6;
				}
				obj.getScore = source.ReadInt32();
				continue;
			case 7:
				if (obj == null)
				{
					rennotia.Beauty_First_JoinInfo beauty_First_JoinInfo7 = new rennotia.Beauty_First_JoinInfo();
					ProtoReader.NoteObject(beauty_First_JoinInfo7, source);
					obj = beauty_First_JoinInfo7;
				}
				obj.freeTCount = source.ReadInt32();
				continue;
			case 8:
				if (obj == null)
				{
					rennotia.Beauty_First_JoinInfo beauty_First_JoinInfo8 = new rennotia.Beauty_First_JoinInfo();
					ProtoReader.NoteObject(beauty_First_JoinInfo8, source);
					obj = beauty_First_JoinInfo8;
				}
				obj.sysTime = source.ReadInt64();
				continue;
			case 9:
				if (obj == null)
				{
					rennotia.Beauty_First_JoinInfo beauty_First_JoinInfo9 = new rennotia.Beauty_First_JoinInfo();
					ProtoReader.NoteObject(beauty_First_JoinInfo9, source);
					obj = beauty_First_JoinInfo9;
				}
				{
					rennotia.Beauty_First_JoinInfo obj3 = obj;
					string text2 = source.ReadString();
					// A null result leaves cloth unchanged.
					if (text2 != null)
					{
						obj3.cloth = text2;
					}
				}
				continue;
			case 10:
				if (obj == null)
				{
					rennotia.Beauty_First_JoinInfo beauty_First_JoinInfo10 = new rennotia.Beauty_First_JoinInfo();
					ProtoReader.NoteObject(beauty_First_JoinInfo10, source);
					obj = beauty_First_JoinInfo10;
				}
				obj.buyTCountIngot = source.ReadInt32();
				continue;
			default:
				if (obj == null)
				{
					rennotia.Beauty_First_JoinInfo beauty_First_JoinInfo12 = new rennotia.Beauty_First_JoinInfo();
					ProtoReader.NoteObject(beauty_First_JoinInfo12, source);
					obj = beauty_First_JoinInfo12;
				}
				source.SkipField();
				continue;
			}
		}
		// An empty message still yields a new instance, never null.
		if (obj == null)
		{
			rennotia.Beauty_First_JoinInfo beauty_First_JoinInfo11 = new rennotia.Beauty_First_JoinInfo();
			ProtoReader.NoteObject(beauty_First_JoinInfo11, source);
			obj = beauty_First_JoinInfo11;
		}
		return obj;
	}

	/// <summary>
	/// Both fields are written unconditionally; score 10 with useAddType 0 encodes as bytes 08 0A
	/// 10 00.
	/// </summary>
	private static void WriteBeauty_First_JudgerInfo(rennotia.Beauty_First_JudgerInfo obj, ProtoWriter dest)
	{
		if (object.ReferenceEquals(obj.GetType(), typeof(rennotia.Beauty_First_JudgerInfo)))
		{
			int score = obj.score;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(score, dest);
			int useAddType = obj.useAddType;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(useAddType, dest);
		}
		else
		{
			ThrowUnexpectedSubtype(typeof(rennotia.Beauty_First_JudgerInfo), obj.GetType());
		}
	}

	/// <summary>
	/// Reads the judger fields into obj, creating obj when it is null; any other field number is
	/// skipped.
	/// </summary>
	private static rennotia.Beauty_First_JudgerInfo ReadBeauty_First_JudgerInfo(rennotia.Beauty_First_JudgerInfo obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null)
				{
					rennotia.Beauty_First_JudgerInfo beauty_First_JudgerInfo = new rennotia.Beauty_First_JudgerInfo();
					ProtoReader.NoteObject(beauty_First_JudgerInfo, source);
					obj = beauty_First_JudgerInfo;
				}
				obj.score = source.ReadInt32();
				continue;
			case 2:
				if (obj == null)
				{
					rennotia.Beauty_First_JudgerInfo beauty_First_JudgerInfo2 = new rennotia.Beauty_First_JudgerInfo();
					ProtoReader.NoteObject(beauty_First_JudgerInfo2, source);
					obj = beauty_First_JudgerInfo2;
				}
				obj.useAddType = source.ReadInt32();
				continue;
			default:
				if (obj == null)
				{
					rennotia.Beauty_First_JudgerInfo beauty_First_JudgerInfo4 = new rennotia.Beauty_First_JudgerInfo();
					ProtoReader.NoteObject(beauty_First_JudgerInfo4, source);
					obj = beauty_First_JudgerInfo4;
				}
				source.SkipField();
				continue;
			}
		}
		// This covers a message with no fields, so the caller always receives an object.
		if (obj == null)
		{
			rennotia.Beauty_First_JudgerInfo beauty_First_JudgerInfo3 = new rennotia.Beauty_First_JudgerInfo();
			ProtoReader.NoteObject(beauty_First_JudgerInfo3, source);
			obj = beauty_First_JudgerInfo3;
		}
		return obj;
	}

	/// <summary>
	/// Every field is left out at its default: an empty or null message, a zero time, and zero ids.
	/// A fully default chat message therefore encodes to zero bytes.
	/// </summary>
	private static void WriteBI_Chat_Message(rennotia.BI_Chat_Detail.BI_Chat_Message obj, ProtoWriter dest)
	{
		if (object.ReferenceEquals(obj.GetType(), typeof(rennotia.BI_Chat_Detail.BI_Chat_Message)))
		{
			string message = obj.message;
			// A null or empty text writes nothing.
			if (message != null && message != "")
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(message, dest);
			}
			long sendTime = obj.sendTime;
			if (sendTime != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt64(sendTime, dest);
			}
			int flashId = obj.flashId;
			if (flashId != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(flashId, dest);
			}
			long talkId = obj.talkId;
			if (talkId != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt64(talkId, dest);
			}
			long chatId = obj.chatId;
			if (chatId != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteInt64(chatId, dest);
			}
		}
		else
		{
			ThrowUnexpectedSubtype(typeof(rennotia.BI_Chat_Detail.BI_Chat_Message), obj.GetType());
		}
	}

	/// <summary>
	/// Reads a chat message. ReadBI_Chat_Detail calls it with null inside a sub-item, so there each
	/// call returns a distinct new instance.
	/// </summary>
	private static rennotia.BI_Chat_Detail.BI_Chat_Message ReadBI_Chat_Message(rennotia.BI_Chat_Detail.BI_Chat_Message obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null)
				{
					rennotia.BI_Chat_Detail.BI_Chat_Message bI_Chat_Message = new rennotia.BI_Chat_Detail.BI_Chat_Message();
					ProtoReader.NoteObject(bI_Chat_Message, source);
					obj = bI_Chat_Message;
				}
				{
					rennotia.BI_Chat_Detail.BI_Chat_Message bI_Chat_Message2 = obj;
					string text = source.ReadString();
					if (text != null)
					{
						// The text is assigned only when a non-null string is returned.
						bI_Chat_Message2.message = text;
					}
				}
				continue;
			case 2:
				if (obj == null)
				{
					rennotia.BI_Chat_Detail.BI_Chat_Message bI_Chat_Message3 = new rennotia.BI_Chat_Detail.BI_Chat_Message();
					ProtoReader.NoteObject(bI_Chat_Message3, source);
					obj = bI_Chat_Message3;
				}
				obj.sendTime = source.ReadInt64();
				continue;
			case 3:
				if (obj == null)
				{
					rennotia.BI_Chat_Detail.BI_Chat_Message bI_Chat_Message4 = new rennotia.BI_Chat_Detail.BI_Chat_Message();
					ProtoReader.NoteObject(bI_Chat_Message4, source);
					obj = bI_Chat_Message4;
				}
				obj.flashId = source.ReadInt32();
				continue;
			case 4:
				if (obj == null)
				{
					rennotia.BI_Chat_Detail.BI_Chat_Message bI_Chat_Message5 = new rennotia.BI_Chat_Detail.BI_Chat_Message();
					ProtoReader.NoteObject(bI_Chat_Message5, source);
					obj = bI_Chat_Message5;
				}
				obj.talkId = source.ReadInt64();
				continue;
			case 5:
				if (obj == null)
				{
					rennotia.BI_Chat_Detail.BI_Chat_Message bI_Chat_Message6 = new rennotia.BI_Chat_Detail.BI_Chat_Message();
					ProtoReader.NoteObject(bI_Chat_Message6, source);
					obj = bI_Chat_Message6;
				}
				obj.chatId = source.ReadInt64();
				continue;
			default:
				if (obj == null)
				{
					rennotia.BI_Chat_Detail.BI_Chat_Message bI_Chat_Message8 = new rennotia.BI_Chat_Detail.BI_Chat_Message();
					ProtoReader.NoteObject(bI_Chat_Message8, source);
					obj = bI_Chat_Message8;
				}
				source.SkipField();
				continue;
			}
		}
		// A zero-byte chat message, which the writer produces when every field is default, reads
		// back here as a new default instance.
		if (obj == null)
		{
			rennotia.BI_Chat_Detail.BI_Chat_Message bI_Chat_Message7 = new rennotia.BI_Chat_Detail.BI_Chat_Message();
			ProtoReader.NoteObject(bI_Chat_Message7, source);
			obj = bI_Chat_Message7;
		}
		return obj;
	}

	/// <summary>
	/// Writes the chat count and partner id only when they are non-zero, then each chat message as
	/// a nested field 11.
	/// </summary>
	private static void WriteBI_Chat_Detail(rennotia.BI_Chat_Detail obj, ProtoWriter dest)
	{
		if (object.ReferenceEquals(obj.GetType(), typeof(rennotia.BI_Chat_Detail)))
		{
			int chatNum = obj.chatNum;
			if (chatNum != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(chatNum, dest);
			}
			long chatRoleId = obj.chatRoleId;
			if (chatRoleId != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt64(chatRoleId, dest);
			}
			List<rennotia.BI_Chat_Detail.BI_Chat_Message> messages = obj.messages;
			if (messages != null)
			{
				// Every element must be non-null, because WriteBI_Chat_Message calls GetType on
				// it.
				List<rennotia.BI_Chat_Detail.BI_Chat_Message> list = messages;
				using (List<rennotia.BI_Chat_Detail.BI_Chat_Message>.Enumerator enumerator = list.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						rennotia.BI_Chat_Detail.BI_Chat_Message current = enumerator.Current;
						// Field 11 with wire type String gives tag byte 90, that is 11 shifted
						// left 3, plus 2.
						ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
						// StartSubItem and EndSubItem bracket the body that WriteBI_Chat_Message
						// writes, so each message forms one length-delimited value. The three
						// calls must stay in this order.
						SubItemToken token = ProtoWriter.StartSubItem(current, dest);
						WriteBI_Chat_Message(current, dest);
						ProtoWriter.EndSubItem(token, dest);
					}
				}
			}
		}
		else
		{
			ThrowUnexpectedSubtype(typeof(rennotia.BI_Chat_Detail), obj.GetType());
		}
	}

	/// <summary>
	/// Reads the count and partner id, and parses every field-11 occurrence as a nested chat
	/// message.
	/// </summary>
	private static rennotia.BI_Chat_Detail ReadBI_Chat_Detail(rennotia.BI_Chat_Detail obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null)
				{
					rennotia.BI_Chat_Detail bI_Chat_Detail = new rennotia.BI_Chat_Detail();
					ProtoReader.NoteObject(bI_Chat_Detail, source);
					obj = bI_Chat_Detail;
				}
				obj.chatNum = source.ReadInt32();
				continue;
			case 2:
				if (obj == null)
				{
					rennotia.BI_Chat_Detail bI_Chat_Detail2 = new rennotia.BI_Chat_Detail();
					ProtoReader.NoteObject(bI_Chat_Detail2, source);
					obj = bI_Chat_Detail2;
				}
				obj.chatRoleId = source.ReadInt64();
				continue;
			case 11:
				if (obj == null)
				{
					rennotia.BI_Chat_Detail bI_Chat_Detail3 = new rennotia.BI_Chat_Detail();
					ProtoReader.NoteObject(bI_Chat_Detail3, source);
					obj = bI_Chat_Detail3;
				}
				{
					List<rennotia.BI_Chat_Detail.BI_Chat_Message> messageList = obj.messages;
					if (messageList == null)
					{
						messageList = new List<rennotia.BI_Chat_Detail.BI_Chat_Message>();
					}
					// StartSubItem limits the reader to the nested message's length, so
					// ReadBI_Chat_Message stops at its end. EndSubItem then returns the reader to
					// the outer message.
					do
					{
						List<rennotia.BI_Chat_Detail.BI_Chat_Message> messages = messageList;
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Passing null makes every element a separate new object, not a merge into
						// a previous one.
						rennotia.BI_Chat_Detail.BI_Chat_Message value = ReadBI_Chat_Message(null, source);
						ProtoReader.EndSubItem(token, source);
						messages.Add(value);
					}
					while (source.TryReadFieldHeader(11));
				}
				continue;
			default:
				if (obj == null)
				{
					rennotia.BI_Chat_Detail bI_Chat_Detail5 = new rennotia.BI_Chat_Detail();
					ProtoReader.NoteObject(bI_Chat_Detail5, source);
					obj = bI_Chat_Detail5;
				}
				// Unknown fields, including any field 3 to 10, are skipped.
				source.SkipField();
				continue;
			}
		}
		if (obj == null)
		{
			rennotia.BI_Chat_Detail bI_Chat_Detail4 = new rennotia.BI_Chat_Detail();
			ProtoReader.NoteObject(bI_Chat_Detail4, source);
			obj = bI_Chat_Detail4;
		}
		return obj;
	}

	/// <summary>
	/// Writes a chat player with every field left out at its default. The three strings are left
	/// out when null or empty.
	/// </summary>
	private static void WriteBI_Chat_Player(rennotia.BI_Chat_Player obj, ProtoWriter dest)
	{
		if (object.ReferenceEquals(obj.GetType(), typeof(rennotia.BI_Chat_Player)))
		{
			long roleId = obj.roleId;
			if (roleId != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt64(roleId, dest);
			}
			string roleName = obj.roleName;
			if (roleName != null && roleName != "")
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(roleName, dest);
			}
			string roleLocation = obj.roleLocation;
			if (roleLocation != null && roleLocation != "")
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				ProtoWriter.WriteString(roleLocation, dest);
			}
			string admiralAvatar = obj.admiralAvatar;
			if (admiralAvatar != null && admiralAvatar != "")
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				ProtoWriter.WriteString(admiralAvatar, dest);
			}
			int admiral_Avatar_Version = obj.Admiral_Avatar_Version;
			// Zero is left out, the same as roleId.
			if (admiral_Avatar_Version != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteInt32(admiral_Avatar_Version, dest);
			}
		}
		else
		{
			ThrowUnexpectedSubtype(typeof(rennotia.BI_Chat_Player), obj.GetType());
		}
	}

	/// <summary>
	/// Reads the player fields into obj, creating it on first use. Each string is assigned only
	/// when a non-null string comes back.
	/// </summary>
	private static rennotia.BI_Chat_Player ReadBI_Chat_Player(rennotia.BI_Chat_Player obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null)
				{
					rennotia.BI_Chat_Player bI_Chat_Player = new rennotia.BI_Chat_Player();
					ProtoReader.NoteObject(bI_Chat_Player, source);
					obj = bI_Chat_Player;
				}
				obj.roleId = source.ReadInt64();
				continue;
			case 2:
				if (obj == null)
				{
					rennotia.BI_Chat_Player bI_Chat_Player2 = new rennotia.BI_Chat_Player();
					ProtoReader.NoteObject(bI_Chat_Player2, source);
					obj = bI_Chat_Player2;
				}
				{
					rennotia.BI_Chat_Player bI_Chat_Player3 = obj;
					string text = source.ReadString();
					if (text != null)
					{
						bI_Chat_Player3.roleName = text;
					}
				}
				continue;
			case 3:
				if (obj == null)
				{
					rennotia.BI_Chat_Player bI_Chat_Player4 = new rennotia.BI_Chat_Player();
					ProtoReader.NoteObject(bI_Chat_Player4, source);
					obj = bI_Chat_Player4;
				}
				{
					rennotia.BI_Chat_Player bI_Chat_Player5 = obj;
					string text2 = source.ReadString();
					if (text2 != null)
					{
						bI_Chat_Player5.roleLocation = text2;
					}
				}
				continue;
			case 4:
				if (obj == null)
				{
					rennotia.BI_Chat_Player bI_Chat_Player6 = new rennotia.BI_Chat_Player();
					ProtoReader.NoteObject(bI_Chat_Player6, source);
					obj = bI_Chat_Player6;
				}
				{
					rennotia.BI_Chat_Player bI_Chat_Player7 = obj;
					string text3 = source.ReadString();
					if (text3 != null)
					{
						bI_Chat_Player7.admiralAvatar = text3;
					}
				}
				continue;
			case 5:
				if (obj == null)
				{
					rennotia.BI_Chat_Player bI_Chat_Player8 = new rennotia.BI_Chat_Player();
					ProtoReader.NoteObject(bI_Chat_Player8, source);
					obj = bI_Chat_Player8;
				}
				// This must stay ReadInt32 to match the Int32 write of field 5.
				obj.Admiral_Avatar_Version = source.ReadInt32();
				continue;
			default:
				if (obj == null)
				{
					rennotia.BI_Chat_Player bI_Chat_Player10 = new rennotia.BI_Chat_Player();
					ProtoReader.NoteObject(bI_Chat_Player10, source);
					obj = bI_Chat_Player10;
				}
				source.SkipField();
				continue;
			}
		}
		// A message with no fields returns a default player, never null.
		if (obj == null)
		{
			rennotia.BI_Chat_Player bI_Chat_Player9 = new rennotia.BI_Chat_Player();
			ProtoReader.NoteObject(bI_Chat_Player9, source);
			obj = bI_Chat_Player9;
		}
		return obj;
	}

	/// <summary>
	/// Writes an item entry with both fields always present; itemId 5 and itemNum 2 encode as bytes
	/// 08 05 10 02.
	/// </summary>
	private static void WriteItemList(rennotia.Explore_Fall.ItemList obj, ProtoWriter dest)
	{
		if (object.ReferenceEquals(obj.GetType(), typeof(rennotia.Explore_Fall.ItemList)))
		{
			int itemId = obj.itemId;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(itemId, dest);
			int itemNum = obj.itemNum;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(itemNum, dest);
		}
		else
		{
			ThrowUnexpectedSubtype(typeof(rennotia.Explore_Fall.ItemList), obj.GetType());
		}
	}

	/// <summary>
	/// Reads itemId and itemNum in any order, and skips anything else. It creates obj when it is
	/// null and returns it.
	/// </summary>
	private static rennotia.Explore_Fall.ItemList ReadItemList(rennotia.Explore_Fall.ItemList obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null)
				{
					rennotia.Explore_Fall.ItemList itemList = new rennotia.Explore_Fall.ItemList();
					ProtoReader.NoteObject(itemList, source);
					obj = itemList;
				}
				obj.itemId = source.ReadInt32();
				continue;
			case 2:
				if (obj == null)
				{
					rennotia.Explore_Fall.ItemList itemList2 = new rennotia.Explore_Fall.ItemList();
					ProtoReader.NoteObject(itemList2, source);
					obj = itemList2;
				}
				obj.itemNum = source.ReadInt32();
				continue;
			default:
				if (obj == null)
				{
					rennotia.Explore_Fall.ItemList itemList4 = new rennotia.Explore_Fall.ItemList();
					ProtoReader.NoteObject(itemList4, source);
					obj = itemList4;
				}
				source.SkipField();
				continue;
			}
		}
		// This check gives an empty message a new default item entry, never null.
		if (obj == null)
		{
			rennotia.Explore_Fall.ItemList itemList3 = new rennotia.Explore_Fall.ItemList();
			ProtoReader.NoteObject(itemList3, source);
			obj = itemList3;
		}
		return obj;
	}
}
