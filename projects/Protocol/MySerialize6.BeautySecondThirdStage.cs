/*
 * Serializes and deserializes the second- and third-stage beauty contest response messages for the
 * MySerialize6 protobuf-net type model, with a static Write method and, for most messages, a
 * matching Read method. Each writer emits fields in ascending field-number order. It always writes
 * a few leading fields and drops the later ones when they hold zero, null or an empty string. Each
 * reader loops over field headers until ProtoReader reports the end of the current message. It
 * creates the target object when the first header arrives and skips field numbers it does not
 * know. Nested lists are length-delimited sub-items: WriteGS2C_Beauty_Third_Enter_Judge_Res calls
 * WriteContestants, which calls WriteBeauty_Contestant, and the readers follow the same chain.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;


public sealed partial class MySerialize6 : TypeModel
{
	/// <summary>
	/// Writes one GS2C_Beauty_Second_Reward_Res as fields 1 to 15 in order; the caller owns dest
	/// and any sub-item framing around this message.
	/// </summary>
	private static void WriteGS2C_Beauty_Second_Reward_Res(GS2C_Beauty_Second_Reward_Res instance, ProtoWriter dest)
	{
		// Only the exact type is accepted, because this method knows only the fields declared on
		// GS2C_Beauty_Second_Reward_Res; a derived instance throws instead of being written in
		// part.
		if (instance.GetType() != typeof(GS2C_Beauty_Second_Reward_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Beauty_Second_Reward_Res), instance.GetType());
		}
		// Fields 1 to 3 are written even when zero. Field 1 is a varint, so its key byte is (1 <<
		// 3) | 0 = 0x08, and an errorCode of 0 costs two bytes: 08 00.
		int x = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// Under standard protobuf int32 encoding a negative value is sign-extended and takes ten
		// bytes, so negative error codes are larger on the wire.
		ProtoWriter.WriteInt32(x, dest);
		int x2 = instance.contestNumber;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(x2, dest);
		int x3 = instance.rewardType;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(x3, dest);
		// From field 4 on, zero is omitted. A reader starting from a fresh object still ends up
		// with 0. A reader merging into an existing instance keeps that instance's previous value
		// instead.
		int x4 = instance.rank;
		if (x4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(x4, dest);
		}
		// Null and empty strings are both omitted, so the receiver cannot tell them apart. A
		// non-empty name is sent as key (5 << 3) | 2 = 0x2A, then a length prefix, then the UTF-8
		// bytes.
		string x5 = instance.girlName;
		if (x5 != null && !(x5 == ""))
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			ProtoWriter.WriteString(x5, dest);
		}
		int x6 = instance.girlId;
		if (x6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(x6, dest);
		}
		int x7 = instance.auditionNum;
		if (x7 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(x7, dest);
		}
		int x8 = instance.score;
		if (x8 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(x8, dest);
		}
		int x9 = instance.rewardIngot;
		if (x9 != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteInt32(x9, dest);
		}
		int x10 = instance.rewardMoney;
		if (x10 != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteInt32(x10, dest);
		}
		int x11 = instance.popularityNum;
		if (x11 != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
			ProtoWriter.WriteInt32(x11, dest);
		}
		// voteRoleId is a long written as a varint with WriteInt64. For example, 300 goes out as
		// key 0x60 (12 << 3), then AC 02.
		long x12 = instance.voteRoleId;
		if (x12 != 0L)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
			ProtoWriter.WriteInt64(x12, dest);
		}
		// Same null-or-empty rule as girlName, on field 13 with key 0x6A.
		string x13 = instance.voteRoleName;
		if (x13 != null && !(x13 == ""))
		{
			ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
			ProtoWriter.WriteString(x13, dest);
		}
		int x14 = instance.totalVoteGirl;
		if (x14 != 0)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
			ProtoWriter.WriteInt32(x14, dest);
		}
		int x15 = instance.totalJackpotNum;
		if (x15 != 0)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
			ProtoWriter.WriteInt32(x15, dest);
		}
	}

	/// <summary>
	/// Fills instance, or a new object when instance is null, until ReadFieldHeader returns 0 at
	/// the end of the message or enclosing sub-item. The object is returned so a caller that passed
	/// null gets the created one.
	/// </summary>
	private static GS2C_Beauty_Second_Reward_Res ReadGS2C_Beauty_Second_Reward_Res(GS2C_Beauty_Second_Reward_Res instance, ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			switch (tag)
			{
			case 1:
				// Each case repeats this creation so the object exists before its first field is
				// assigned. NoteObject registers the new object with the reader right after
				// construction, before any of its fields are read.
				if (instance == null)
				{
					GS2C_Beauty_Second_Reward_Res result = new GS2C_Beauty_Second_Reward_Res();
					ProtoReader.NoteObject(result, source);
					instance = result;
				}
				// Headers can arrive in any order. A repeated scalar tag overwrites the earlier
				// value, so the last occurrence wins, as protobuf specifies.
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null)
				{
					GS2C_Beauty_Second_Reward_Res result2 = new GS2C_Beauty_Second_Reward_Res();
					ProtoReader.NoteObject(result2, source);
					instance = result2;
				}
				instance.contestNumber = source.ReadInt32();
				continue;
			case 3:
				if (instance == null)
				{
					GS2C_Beauty_Second_Reward_Res result3 = new GS2C_Beauty_Second_Reward_Res();
					ProtoReader.NoteObject(result3, source);
					instance = result3;
				}
				instance.rewardType = source.ReadInt32();
				continue;
			case 4:
				if (instance == null)
				{
					GS2C_Beauty_Second_Reward_Res result4 = new GS2C_Beauty_Second_Reward_Res();
					ProtoReader.NoteObject(result4, source);
					instance = result4;
				}
				instance.rank = source.ReadInt32();
				continue;
			case 5:
			{
				if (instance == null)
				{
					GS2C_Beauty_Second_Reward_Res result5 = new GS2C_Beauty_Second_Reward_Res();
					ProtoReader.NoteObject(result5, source);
					instance = result5;
				}
				// The string is assigned only when ReadString gives non-null, so a null result
				// leaves the existing girlName in place.
				string text = source.ReadString();
				if (text != null)
				{
					instance.girlName = text;
				}
				continue;
			}
			case 6:
				if (instance == null)
				{
					GS2C_Beauty_Second_Reward_Res result6 = new GS2C_Beauty_Second_Reward_Res();
					ProtoReader.NoteObject(result6, source);
					instance = result6;
				}
				instance.girlId = source.ReadInt32();
				continue;
			case 7:
				if (instance == null)
				{
					GS2C_Beauty_Second_Reward_Res result7 = new GS2C_Beauty_Second_Reward_Res();
					ProtoReader.NoteObject(result7, source);
					instance = result7;
				}
				instance.auditionNum = source.ReadInt32();
				continue;
			case 8:
				if (instance == null)
				{
					GS2C_Beauty_Second_Reward_Res result8 = new GS2C_Beauty_Second_Reward_Res();
					ProtoReader.NoteObject(result8, source);
					instance = result8;
				}
				instance.score = source.ReadInt32();
				continue;
			case 9:
				if (instance == null)
				{
					GS2C_Beauty_Second_Reward_Res result9 = new GS2C_Beauty_Second_Reward_Res();
					ProtoReader.NoteObject(result9, source);
					instance = result9;
				}
				instance.rewardIngot = source.ReadInt32();
				continue;
			case 10:
				if (instance == null)
				{
					GS2C_Beauty_Second_Reward_Res result10 = new GS2C_Beauty_Second_Reward_Res();
					ProtoReader.NoteObject(result10, source);
					instance = result10;
				}
				instance.rewardMoney = source.ReadInt32();
				continue;
			case 11:
				if (instance == null)
				{
					GS2C_Beauty_Second_Reward_Res result11 = new GS2C_Beauty_Second_Reward_Res();
					ProtoReader.NoteObject(result11, source);
					instance = result11;
				}
				instance.popularityNum = source.ReadInt32();
				continue;
			case 12:
				if (instance == null)
				{
					GS2C_Beauty_Second_Reward_Res result12 = new GS2C_Beauty_Second_Reward_Res();
					ProtoReader.NoteObject(result12, source);
					instance = result12;
				}
				// ReadInt64 matches the WriteInt64 used for field 12. A varint above int range,
				// such as 3000000000, still fits.
				instance.voteRoleId = source.ReadInt64();
				continue;
			case 13:
			{
				if (instance == null)
				{
					GS2C_Beauty_Second_Reward_Res result13 = new GS2C_Beauty_Second_Reward_Res();
					ProtoReader.NoteObject(result13, source);
					instance = result13;
				}
				string text2 = source.ReadString();
				if (text2 != null)
				{
					instance.voteRoleName = text2;
				}
				continue;
			}
			case 14:
				if (instance == null)
				{
					GS2C_Beauty_Second_Reward_Res result14 = new GS2C_Beauty_Second_Reward_Res();
					ProtoReader.NoteObject(result14, source);
					instance = result14;
				}
				instance.totalVoteGirl = source.ReadInt32();
				continue;
			case 15:
				if (instance == null)
				{
					GS2C_Beauty_Second_Reward_Res result15 = new GS2C_Beauty_Second_Reward_Res();
					ProtoReader.NoteObject(result15, source);
					instance = result15;
				}
				instance.totalJackpotNum = source.ReadInt32();
				continue;
			}
			// Tags outside 1 to 15 reach this point. The object is created here as well, so a
			// message that holds only unknown fields still yields a non-null result.
			if (instance == null)
			{
				GS2C_Beauty_Second_Reward_Res result16 = new GS2C_Beauty_Second_Reward_Res();
				ProtoReader.NoteObject(result16, source);
				instance = result16;
			}
			// SkipField consumes the value according to its wire type, so the next ReadFieldHeader
			// starts on a real header.
			source.SkipField();
		}
		// An empty message with no headers at all still returns a new default object, never null.
		if (instance == null)
		{
			GS2C_Beauty_Second_Reward_Res result17 = new GS2C_Beauty_Second_Reward_Res();
			ProtoReader.NoteObject(result17, source);
			instance = result17;
		}
		return instance;
	}

	/// <summary>
	/// Writes GS2C_Beauty_Second_Stage_Res. Fields 1 to 4 are always present, and fields 5 to 7 are
	/// present only when non-zero.
	/// </summary>
	private static void WriteGS2C_Beauty_Second_Stage_Res(GS2C_Beauty_Second_Stage_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(GS2C_Beauty_Second_Stage_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Beauty_Second_Stage_Res), instance.GetType());
		}
		int x = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(x, dest);
		int x2 = instance.contestNumber;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(x2, dest);
		// remainTime is a long written with WriteInt64, so large values cost up to ten varint
		// bytes but never overflow.
		long x3 = instance.remainTime;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt64(x3, dest);
		// A bool goes out as varint 0 or 1, so isEnter false still costs two bytes: key 0x20, then
		// 00.
		bool x4 = instance.isEnter;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(x4, dest);
		int x5 = instance.score;
		if (x5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(x5, dest);
		}
		int x6 = instance.rank;
		if (x6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(x6, dest);
		}
		// roleGirlId is compared with 0L and written as int64. A zero id is absent on the wire.
		long x7 = instance.roleGirlId;
		if (x7 != 0L)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt64(x7, dest);
		}
	}

	/// <summary>
	/// Mirrors WriteGS2C_Beauty_Second_Stage_Res field for field. It uses the same lazy creation,
	/// last-value-wins and skip rules as the reward reader.
	/// </summary>
	private static GS2C_Beauty_Second_Stage_Res ReadGS2C_Beauty_Second_Stage_Res(GS2C_Beauty_Second_Stage_Res instance, ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			switch (tag)
			{
			case 1:
				if (instance == null)
				{
					GS2C_Beauty_Second_Stage_Res result = new GS2C_Beauty_Second_Stage_Res();
					ProtoReader.NoteObject(result, source);
					instance = result;
				}
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null)
				{
					GS2C_Beauty_Second_Stage_Res result2 = new GS2C_Beauty_Second_Stage_Res();
					ProtoReader.NoteObject(result2, source);
					instance = result2;
				}
				instance.contestNumber = source.ReadInt32();
				continue;
			case 3:
				if (instance == null)
				{
					GS2C_Beauty_Second_Stage_Res result3 = new GS2C_Beauty_Second_Stage_Res();
					ProtoReader.NoteObject(result3, source);
					instance = result3;
				}
				// Field 3 must be read with ReadInt64 to match the writer, so remaining times
				// beyond int range survive.
				instance.remainTime = source.ReadInt64();
				continue;
			case 4:
				if (instance == null)
				{
					GS2C_Beauty_Second_Stage_Res result4 = new GS2C_Beauty_Second_Stage_Res();
					ProtoReader.NoteObject(result4, source);
					instance = result4;
				}
				// ReadBoolean turns the varint into isEnter, so the 0 or 1 written by WriteBoolean
				// round-trips to false or true.
				instance.isEnter = source.ReadBoolean();
				continue;
			case 5:
				if (instance == null)
				{
					GS2C_Beauty_Second_Stage_Res result5 = new GS2C_Beauty_Second_Stage_Res();
					ProtoReader.NoteObject(result5, source);
					instance = result5;
				}
				instance.score = source.ReadInt32();
				continue;
			case 6:
				if (instance == null)
				{
					GS2C_Beauty_Second_Stage_Res result6 = new GS2C_Beauty_Second_Stage_Res();
					ProtoReader.NoteObject(result6, source);
					instance = result6;
				}
				instance.rank = source.ReadInt32();
				continue;
			case 7:
				if (instance == null)
				{
					GS2C_Beauty_Second_Stage_Res result7 = new GS2C_Beauty_Second_Stage_Res();
					ProtoReader.NoteObject(result7, source);
					instance = result7;
				}
				instance.roleGirlId = source.ReadInt64();
				continue;
			}
			// Unknown tags create the object if needed, then are skipped so later known fields are
			// still read.
			if (instance == null)
			{
				GS2C_Beauty_Second_Stage_Res result8 = new GS2C_Beauty_Second_Stage_Res();
				ProtoReader.NoteObject(result8, source);
				instance = result8;
			}
			source.SkipField();
		}
		// With no headers the result is a default GS2C_Beauty_Second_Stage_Res rather than null.
		if (instance == null)
		{
			GS2C_Beauty_Second_Stage_Res result9 = new GS2C_Beauty_Second_Stage_Res();
			ProtoReader.NoteObject(result9, source);
			instance = result9;
		}
		return instance;
	}

	/// <summary>
	/// Writes GS2C_Beauty_Second_Vote_Res. Only errorCode is unconditional, so a failure reply with
	/// every other field at its default is just two bytes.
	/// </summary>
	private static void WriteGS2C_Beauty_Second_Vote_Res(GS2C_Beauty_Second_Vote_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(GS2C_Beauty_Second_Vote_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Beauty_Second_Vote_Res), instance.GetType());
		}
		int x = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(x, dest);
		int x2 = instance.payMoney;
		if (x2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(x2, dest);
		}
		int x3 = instance.reward;
		if (x3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(x3, dest);
		}
		// roleName, and girlName on field 7 below, are omitted when null or empty. Both are
		// length-delimited with wire type String.
		string x4 = instance.roleName;
		if (x4 != null && !(x4 == ""))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(x4, dest);
		}
		int x5 = instance.targetNewRank;
		if (x5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(x5, dest);
		}
		int x6 = instance.targetNewTickets;
		if (x6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(x6, dest);
		}
		string x7 = instance.girlName;
		if (x7 != null && !(x7 == ""))
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
			ProtoWriter.WriteString(x7, dest);
		}
		// remainVotingNum of 0 is not written, so on the wire a count of zero looks the same as no
		// count.
		int x8 = instance.remainVotingNum;
		if (x8 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(x8, dest);
		}
	}

	/// <summary>
	/// Reads fields 1 to 8 of GS2C_Beauty_Second_Vote_Res into instance or a lazily created object,
	/// skipping anything else.
	/// </summary>
	private static GS2C_Beauty_Second_Vote_Res ReadGS2C_Beauty_Second_Vote_Res(GS2C_Beauty_Second_Vote_Res instance, ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			switch (tag)
			{
			case 1:
				if (instance == null)
				{
					GS2C_Beauty_Second_Vote_Res result = new GS2C_Beauty_Second_Vote_Res();
					ProtoReader.NoteObject(result, source);
					instance = result;
				}
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null)
				{
					GS2C_Beauty_Second_Vote_Res result2 = new GS2C_Beauty_Second_Vote_Res();
					ProtoReader.NoteObject(result2, source);
					instance = result2;
				}
				instance.payMoney = source.ReadInt32();
				continue;
			case 3:
				if (instance == null)
				{
					GS2C_Beauty_Second_Vote_Res result3 = new GS2C_Beauty_Second_Vote_Res();
					ProtoReader.NoteObject(result3, source);
					instance = result3;
				}
				instance.reward = source.ReadInt32();
				continue;
			case 4:
			{
				if (instance == null)
				{
					GS2C_Beauty_Second_Vote_Res result4 = new GS2C_Beauty_Second_Vote_Res();
					ProtoReader.NoteObject(result4, source);
					instance = result4;
				}
				// Assigned only when ReadString returns non-null; the same applies to girlName on
				// field 7.
				string text = source.ReadString();
				if (text != null)
				{
					instance.roleName = text;
				}
				continue;
			}
			case 5:
				if (instance == null)
				{
					GS2C_Beauty_Second_Vote_Res result5 = new GS2C_Beauty_Second_Vote_Res();
					ProtoReader.NoteObject(result5, source);
					instance = result5;
				}
				instance.targetNewRank = source.ReadInt32();
				continue;
			case 6:
				if (instance == null)
				{
					GS2C_Beauty_Second_Vote_Res result6 = new GS2C_Beauty_Second_Vote_Res();
					ProtoReader.NoteObject(result6, source);
					instance = result6;
				}
				instance.targetNewTickets = source.ReadInt32();
				continue;
			case 7:
			{
				if (instance == null)
				{
					GS2C_Beauty_Second_Vote_Res result7 = new GS2C_Beauty_Second_Vote_Res();
					ProtoReader.NoteObject(result7, source);
					instance = result7;
				}
				string text2 = source.ReadString();
				if (text2 != null)
				{
					instance.girlName = text2;
				}
				continue;
			}
			case 8:
				if (instance == null)
				{
					GS2C_Beauty_Second_Vote_Res result8 = new GS2C_Beauty_Second_Vote_Res();
					ProtoReader.NoteObject(result8, source);
					instance = result8;
				}
				instance.remainVotingNum = source.ReadInt32();
				continue;
			}
			// Any other tag creates the object if needed and is skipped, keeping the reader
			// aligned on the next header.
			if (instance == null)
			{
				GS2C_Beauty_Second_Vote_Res result9 = new GS2C_Beauty_Second_Vote_Res();
				ProtoReader.NoteObject(result9, source);
				instance = result9;
			}
			source.SkipField();
		}
		// An empty message still produces a new default GS2C_Beauty_Second_Vote_Res.
		if (instance == null)
		{
			GS2C_Beauty_Second_Vote_Res result10 = new GS2C_Beauty_Second_Vote_Res();
			ProtoReader.NoteObject(result10, source);
			instance = result10;
		}
		return instance;
	}

	/// <summary>
	/// Writes one Contestants wrapper as repeated field 1, each entry a length-delimited
	/// Beauty_Contestant. With a null or empty list nothing is written, so the wrapper becomes a
	/// zero-length sub-item.
	/// </summary>
	private static void WriteContestants(GS2C_Beauty_Third_Enter_Judge_Res.Contestants instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(GS2C_Beauty_Third_Enter_Judge_Res.Contestants))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Beauty_Third_Enter_Judge_Res.Contestants), instance.GetType());
		}
		List<Beauty_Contestant> contestants = instance.contestants;
		if (contestants == null)
		{
			return;
		}
		using (List<Beauty_Contestant>.Enumerator enumerator = contestants.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				Beauty_Contestant current = enumerator.Current;
				// Each list element gets its own header, so three contestants produce three
				// field-1 entries rather than one packed block.
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				// StartSubItem and EndSubItem bracket WriteBeauty_Contestant so the element's byte
				// length can precede its fields. The token must go back to EndSubItem so nested
				// sub-items close in order.
				SubItemToken token = ProtoWriter.StartSubItem(current, dest);
				WriteBeauty_Contestant(current, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			return;
		}
	}

	/// <summary>
	/// Reads the Contestants wrapper. Field 1 is the repeated contestant entry, and other tags are
	/// skipped.
	/// </summary>
	private static GS2C_Beauty_Third_Enter_Judge_Res.Contestants ReadContestants(GS2C_Beauty_Third_Enter_Judge_Res.Contestants instance, ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			if (tag == 1)
			{
				if (instance == null)
				{
					GS2C_Beauty_Third_Enter_Judge_Res.Contestants result = new GS2C_Beauty_Third_Enter_Judge_Res.Contestants();
					ProtoReader.NoteObject(result, source);
					instance = result;
				}
				List<Beauty_Contestant> list = instance.contestants;
				if (list == null)
				{
					list = new List<Beauty_Contestant>();
				}
				// fieldNumber is captured so TryReadFieldHeader can keep taking consecutive
				// entries with the same number without returning to the outer loop. With three
				// contestants in a row the do-while runs three times and stops when the next
				// header differs or the sub-item ends.
				int fieldNumber = source.FieldNumber;
				do
				{
					List<Beauty_Contestant> list2 = list;
					// StartSubItem limits reading to this entry's length, so the nested reader's
					// ReadFieldHeader returns 0 at the entry's end. EndSubItem then moves back to
					// the outer message.
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Null is passed so each entry starts with no existing object to merge into.
					Beauty_Contestant item = ReadBeauty_Contestant(null, source);
					ProtoReader.EndSubItem(token, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				continue;
			}
			if (instance == null)
			{
				GS2C_Beauty_Third_Enter_Judge_Res.Contestants result2 = new GS2C_Beauty_Third_Enter_Judge_Res.Contestants();
				ProtoReader.NoteObject(result2, source);
				instance = result2;
			}
			source.SkipField();
		}
		// A wrapper with no fields, such as one written from a null contestant list, still yields
		// a non-null Contestants.
		if (instance == null)
		{
			GS2C_Beauty_Third_Enter_Judge_Res.Contestants result3 = new GS2C_Beauty_Third_Enter_Judge_Res.Contestants();
			ProtoReader.NoteObject(result3, source);
			instance = result3;
		}
		return instance;
	}

	/// <summary>
	/// Writes GS2C_Beauty_Third_Enter_Judge_Res: errorCode, then each contestantInfo wrapper as
	/// repeated field 2, then JackpotNum. For example, two wrappers, one of them empty, give two
	/// field-2 entries, and the empty one is just 12 00 (key (2 &lt;&lt; 3) | 2, then length 0).
	/// </summary>
	private static void WriteGS2C_Beauty_Third_Enter_Judge_Res(GS2C_Beauty_Third_Enter_Judge_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(GS2C_Beauty_Third_Enter_Judge_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Beauty_Third_Enter_Judge_Res), instance.GetType());
		}
		int x = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(x, dest);
		List<GS2C_Beauty_Third_Enter_Judge_Res.Contestants> contestantInfo = instance.contestantInfo;
		if (contestantInfo != null)
		{
			using (List<GS2C_Beauty_Third_Enter_Judge_Res.Contestants>.Enumerator enumerator = contestantInfo.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					GS2C_Beauty_Third_Enter_Judge_Res.Contestants current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					// Each wrapper is framed as its own sub-item around WriteContestants, which
					// opens a further sub-item per contestant, so lengths nest two levels deep.
					SubItemToken token = ProtoWriter.StartSubItem(current, dest);
					WriteContestants(current, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		// JackpotNum is written after the list and even when zero, so it always appears as field
		// 3.
		int x2 = instance.JackpotNum;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(x2, dest);
	}

	/// <summary>
	/// Reads GS2C_Beauty_Third_Enter_Judge_Res. Field 2 entries are decoded through
	/// ReadContestants, and the scalar fields use the same last-value-wins rule as the other
	/// readers.
	/// </summary>
	private static GS2C_Beauty_Third_Enter_Judge_Res ReadGS2C_Beauty_Third_Enter_Judge_Res(GS2C_Beauty_Third_Enter_Judge_Res instance, ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			switch (tag)
			{
			case 1:
				if (instance == null)
				{
					GS2C_Beauty_Third_Enter_Judge_Res result = new GS2C_Beauty_Third_Enter_Judge_Res();
					ProtoReader.NoteObject(result, source);
					instance = result;
				}
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
			{
				if (instance == null)
				{
					GS2C_Beauty_Third_Enter_Judge_Res result2 = new GS2C_Beauty_Third_Enter_Judge_Res();
					ProtoReader.NoteObject(result2, source);
					instance = result2;
				}
				List<GS2C_Beauty_Third_Enter_Judge_Res.Contestants> list = instance.contestantInfo;
				if (list == null)
				{
					list = new List<GS2C_Beauty_Third_Enter_Judge_Res.Contestants>();
				}
				// Same consecutive-entry loop as in ReadContestants, one level up. Each field-2
				// entry is a whole Contestants wrapper read inside its own sub-item bounds.
				int fieldNumber = source.FieldNumber;
				do
				{
					List<GS2C_Beauty_Third_Enter_Judge_Res.Contestants> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					GS2C_Beauty_Third_Enter_Judge_Res.Contestants item = ReadContestants(null, source);
					ProtoReader.EndSubItem(token, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				continue;
			}
			case 3:
				if (instance == null)
				{
					GS2C_Beauty_Third_Enter_Judge_Res result3 = new GS2C_Beauty_Third_Enter_Judge_Res();
					ProtoReader.NoteObject(result3, source);
					instance = result3;
				}
				// JackpotNum may come before or after the list entries; only its last occurrence
				// is kept.
				instance.JackpotNum = source.ReadInt32();
				continue;
			}
			// Tags other than 1 to 3 are skipped after making sure the object exists.
			if (instance == null)
			{
				GS2C_Beauty_Third_Enter_Judge_Res result4 = new GS2C_Beauty_Third_Enter_Judge_Res();
				ProtoReader.NoteObject(result4, source);
				instance = result4;
			}
			source.SkipField();
		}
		// An empty message still returns a new default GS2C_Beauty_Third_Enter_Judge_Res.
		if (instance == null)
		{
			GS2C_Beauty_Third_Enter_Judge_Res result5 = new GS2C_Beauty_Third_Enter_Judge_Res();
			ProtoReader.NoteObject(result5, source);
			instance = result5;
		}
		return instance;
	}

	/// <summary>
	/// Writes all five fields of GS2C_Beauty_Third_Stage_Res unconditionally. An all-default
	/// message is five key and value pairs, ten bytes when every value is zero or false.
	/// </summary>
	private static void WriteGS2C_Beauty_Third_Stage_Res(GS2C_Beauty_Third_Stage_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(GS2C_Beauty_Third_Stage_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Beauty_Third_Stage_Res), instance.GetType());
		}
		int x = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(x, dest);
		int x2 = instance.contestNumber;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(x2, dest);
		// remainTime uses WriteInt64 here too; any reader must match it with ReadInt64.
		long x3 = instance.remainTime;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt64(x3, dest);
		int x4 = instance.JackpotNum;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(x4, dest);
		// isEnterThirdStage is written even when false, as varint 0 after key 0x28.
		bool x5 = instance.isEnterThirdStage;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(x5, dest);
	}
}
