/*
 * Converts a handful of message types to and from the protobuf wire format, with a Write and a
 * Read method for each type on this TypeModel. Each Write method first rejects subclasses. It then
 * emits each field as a header followed by a varint or a length-delimited string, and leaves out
 * zero or empty values except for the fields it always writes. Each Read method loops over field
 * headers until the reader reports zero, creates its object the first time it is needed, and skips
 * field numbers it does not know. The chat detail pair nests the chat message pair through
 * sub-item tokens for repeated field 11, and GetKeyImpl maps a Type to its index in knownTypes.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize7 : TypeModel
{
	/// <summary>
	/// Field 1 errorCode is always written, so a zero error code still reaches the wire, while
	/// field 2 costIngot is written only when nonzero. Example: errorCode 0 and costIngot 0 produce
	/// just the two bytes 0x08 0x00.
	/// </summary>
	private static void WriteGS2C_Pk_Clear_CD_Res(rennotia.GS2C_Pk_Clear_CD_Res obj, ProtoWriter next)
	{
		// Only the exact type is accepted. An instance of a derived class goes to
		// ThrowUnexpectedSubtype instead of being written with this layout.
		if (obj.GetType() != typeof(rennotia.GS2C_Pk_Clear_CD_Res))
		{
			ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pk_Clear_CD_Res), obj.GetType());
		}
		int n = obj.errorCode;
		// A header is (field << 3) | wire type, so field 1 as Variant is the single byte 0x08. A
		// negative errorCode such as -1 is sign-extended by the protobuf format into a ten-byte
		// varint.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, next);
		ProtoWriter.WriteInt32(n, next);
		int n2 = obj.costIngot;
		// Zero counts as the default and is left off. The reader then keeps whatever costIngot the
		// object already holds, which is zero on a fresh instance.
		if (n2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, next);
			ProtoWriter.WriteInt32(n2, next);
		}
	}

	/// <summary>
	/// Fills obj when one is passed in and otherwise builds a new instance. Even an empty message
	/// returns a non-null instance with default fields.
	/// </summary>
	private static rennotia.GS2C_Pk_Clear_CD_Res ReadGS2C_Pk_Clear_CD_Res(rennotia.GS2C_Pk_Clear_CD_Res obj, ProtoReader next)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the message or of the current sub-item, which
		// ends the loop.
		while ((num = next.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num == 2)
				{
					// Creation waits until the first field arrives, and NoteObject registers the
					// new instance with the reader right after construction. Every branch repeats
					// this pair, so an edit to one should be made to all.
					if (obj == null)
					{
						rennotia.GS2C_Pk_Clear_CD_Res gS2C_Pk_Clear_CD_Res = new rennotia.GS2C_Pk_Clear_CD_Res();
						ProtoReader.NoteObject(gS2C_Pk_Clear_CD_Res, next);
						obj = gS2C_Pk_Clear_CD_Res;
					}
					obj.costIngot = next.ReadInt32();
				}
				else
				{
					// An unknown field number is skipped instead of failing the read. The object
					// is still created first, so the method returns non-null even if only unknown
					// fields arrive.
					if (obj == null)
					{
						rennotia.GS2C_Pk_Clear_CD_Res gS2C_Pk_Clear_CD_Res2 = new rennotia.GS2C_Pk_Clear_CD_Res();
						ProtoReader.NoteObject(gS2C_Pk_Clear_CD_Res2, next);
						obj = gS2C_Pk_Clear_CD_Res2;
					}
					next.SkipField();
				}
			}
			else
			{
				if (obj == null)
				{
					rennotia.GS2C_Pk_Clear_CD_Res gS2C_Pk_Clear_CD_Res3 = new rennotia.GS2C_Pk_Clear_CD_Res();
					ProtoReader.NoteObject(gS2C_Pk_Clear_CD_Res3, next);
					obj = gS2C_Pk_Clear_CD_Res3;
				}
				obj.errorCode = next.ReadInt32();
			}
		}
		// Reached only when the stream held no fields and no obj was passed in.
		if (obj == null)
		{
			rennotia.GS2C_Pk_Clear_CD_Res gS2C_Pk_Clear_CD_Res4 = new rennotia.GS2C_Pk_Clear_CD_Res();
			ProtoReader.NoteObject(gS2C_Pk_Clear_CD_Res4, next);
			obj = gS2C_Pk_Clear_CD_Res4;
		}
		return obj;
	}

	/// <summary>
	/// Fields 1 to 4 are always written, even when zero, and fields 5 to 7 only when nonzero. These
	/// numbers must match the cases in ReadJob_Industrys.
	/// </summary>
	private static void WriteJob_Industrys(rennotia.Job_Industrys obj, ProtoWriter next)
	{
		if (obj.GetType() != typeof(rennotia.Job_Industrys))
		{
			ThrowUnexpectedSubtype(typeof(rennotia.Job_Industrys), obj.GetType());
		}
		int n = obj.industry;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, next);
		ProtoWriter.WriteInt32(n, next);
		int n2 = obj.limitRoleLv;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, next);
		ProtoWriter.WriteInt32(n2, next);
		int n3 = obj.jobId;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, next);
		ProtoWriter.WriteInt32(n3, next);
		int n4 = obj.jobType;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, next);
		ProtoWriter.WriteInt32(n4, next);
		// endTime, expReward and moneyReward are left off at zero. A reader filling an existing
		// object keeps that object's old values for them.
		int n5 = obj.endTime;
		if (n5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, next);
			ProtoWriter.WriteInt32(n5, next);
		}
		int n6 = obj.expReward;
		if (n6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, next);
			ProtoWriter.WriteInt32(n6, next);
		}
		int n7 = obj.moneyReward;
		if (n7 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, next);
			ProtoWriter.WriteInt32(n7, next);
		}
	}

	/// <summary>
	/// Each case sets one field. If the same number appears twice in the stream, the later value
	/// overwrites the earlier one.
	/// </summary>
	private static rennotia.Job_Industrys ReadJob_Industrys(rennotia.Job_Industrys obj, ProtoReader next)
	{
		int num;
		// Numbers outside 1 to 7 reach the default case and are skipped.
		while ((num = next.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (obj == null)
				{
					rennotia.Job_Industrys job_Industrys = new rennotia.Job_Industrys();
					ProtoReader.NoteObject(job_Industrys, next);
					obj = job_Industrys;
				}
				obj.industry = next.ReadInt32();
				break;
			case 2:
				if (obj == null)
				{
					rennotia.Job_Industrys job_Industrys2 = new rennotia.Job_Industrys();
					ProtoReader.NoteObject(job_Industrys2, next);
					obj = job_Industrys2;
				}
				obj.limitRoleLv = next.ReadInt32();
				break;
			case 3:
				if (obj == null)
				{
					rennotia.Job_Industrys job_Industrys3 = new rennotia.Job_Industrys();
					ProtoReader.NoteObject(job_Industrys3, next);
					obj = job_Industrys3;
				}
				obj.jobId = next.ReadInt32();
				break;
			case 4:
				if (obj == null)
				{
					rennotia.Job_Industrys job_Industrys4 = new rennotia.Job_Industrys();
					ProtoReader.NoteObject(job_Industrys4, next);
					obj = job_Industrys4;
				}
				obj.jobType = next.ReadInt32();
				break;
			case 5:
				if (obj == null)
				{
					rennotia.Job_Industrys job_Industrys5 = new rennotia.Job_Industrys();
					ProtoReader.NoteObject(job_Industrys5, next);
					obj = job_Industrys5;
				}
				obj.endTime = next.ReadInt32();
				break;
			case 6:
				if (obj == null)
				{
					rennotia.Job_Industrys job_Industrys6 = new rennotia.Job_Industrys();
					ProtoReader.NoteObject(job_Industrys6, next);
					obj = job_Industrys6;
				}
				obj.expReward = next.ReadInt32();
				break;
			case 7:
				if (obj == null)
				{
					rennotia.Job_Industrys job_Industrys7 = new rennotia.Job_Industrys();
					ProtoReader.NoteObject(job_Industrys7, next);
					obj = job_Industrys7;
				}
				obj.moneyReward = next.ReadInt32();
				break;
			default:
				if (obj == null)
				{
					rennotia.Job_Industrys job_Industrys8 = new rennotia.Job_Industrys();
					ProtoReader.NoteObject(job_Industrys8, next);
					obj = job_Industrys8;
				}
				next.SkipField();
				break;
			}
		}
		if (obj == null)
		{
			rennotia.Job_Industrys job_Industrys9 = new rennotia.Job_Industrys();
			ProtoReader.NoteObject(job_Industrys9, next);
			obj = job_Industrys9;
		}
		return obj;
	}

	/// <summary>
	/// The numbering skips 2: job_id is field 1 and job_type is field 3. Fields 1, 3 and 4 are
	/// always written, and fields 5 to 8 only when nonzero.
	/// </summary>
	private static void WriteJob_Items(rennotia.Job_Items obj, ProtoWriter next)
	{
		if (obj.GetType() != typeof(rennotia.Job_Items))
		{
			ThrowUnexpectedSubtype(typeof(rennotia.Job_Items), obj.GetType());
		}
		int n = obj.job_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, next);
		ProtoWriter.WriteInt32(n, next);
		int n2 = obj.job_type;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, next);
		ProtoWriter.WriteInt32(n2, next);
		int n3 = obj.endTime;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, next);
		ProtoWriter.WriteInt32(n3, next);
		int n4 = obj.skill_Time;
		if (n4 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, next);
			ProtoWriter.WriteInt32(n4, next);
		}
		int n5 = obj.skill_param;
		if (n5 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, next);
			ProtoWriter.WriteInt32(n5, next);
		}
		int n6 = obj.needMoney;
		if (n6 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, next);
			ProtoWriter.WriteInt32(n6, next);
		}
		int n7 = obj.haveDoCount;
		if (n7 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, next);
			ProtoWriter.WriteInt32(n7, next);
		}
	}

	/// <summary>
	/// A field 2 arriving here falls into the default case and is skipped, as are all numbers above
	/// 8.
	/// </summary>
	private static rennotia.Job_Items ReadJob_Items(rennotia.Job_Items obj, ProtoReader next)
	{
		int num;
		while ((num = next.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (obj == null)
				{
					rennotia.Job_Items job_Items = new rennotia.Job_Items();
					ProtoReader.NoteObject(job_Items, next);
					obj = job_Items;
				}
				obj.job_id = next.ReadInt32();
				break;
			case 3:
				if (obj == null)
				{
					rennotia.Job_Items job_Items2 = new rennotia.Job_Items();
					ProtoReader.NoteObject(job_Items2, next);
					obj = job_Items2;
				}
				obj.job_type = next.ReadInt32();
				break;
			case 4:
				if (obj == null)
				{
					rennotia.Job_Items job_Items3 = new rennotia.Job_Items();
					ProtoReader.NoteObject(job_Items3, next);
					obj = job_Items3;
				}
				obj.endTime = next.ReadInt32();
				break;
			case 5:
				if (obj == null)
				{
					rennotia.Job_Items job_Items4 = new rennotia.Job_Items();
					ProtoReader.NoteObject(job_Items4, next);
					obj = job_Items4;
				}
				obj.skill_Time = next.ReadInt32();
				break;
			case 6:
				if (obj == null)
				{
					rennotia.Job_Items job_Items5 = new rennotia.Job_Items();
					ProtoReader.NoteObject(job_Items5, next);
					obj = job_Items5;
				}
				obj.skill_param = next.ReadInt32();
				break;
			case 7:
				if (obj == null)
				{
					rennotia.Job_Items job_Items6 = new rennotia.Job_Items();
					ProtoReader.NoteObject(job_Items6, next);
					obj = job_Items6;
				}
				obj.needMoney = next.ReadInt32();
				break;
			case 8:
				if (obj == null)
				{
					rennotia.Job_Items job_Items7 = new rennotia.Job_Items();
					ProtoReader.NoteObject(job_Items7, next);
					obj = job_Items7;
				}
				obj.haveDoCount = next.ReadInt32();
				break;
			default:
				if (obj == null)
				{
					rennotia.Job_Items job_Items8 = new rennotia.Job_Items();
					ProtoReader.NoteObject(job_Items8, next);
					obj = job_Items8;
				}
				next.SkipField();
				break;
			}
		}
		if (obj == null)
		{
			rennotia.Job_Items job_Items9 = new rennotia.Job_Items();
			ProtoReader.NoteObject(job_Items9, next);
			obj = job_Items9;
		}
		return obj;
	}

	/// <summary>
	/// chatNum and chatRoleId are left off when zero, and chatRoleId is written as a 64-bit varint.
	/// A null messages list returns early, and an empty list likewise writes nothing for field 11.
	/// </summary>
	private static void WriteBI_Chat_Detail(rennotia.BI_Chat_Detail obj, ProtoWriter next)
	{
		if (obj.GetType() != typeof(rennotia.BI_Chat_Detail))
		{
			ThrowUnexpectedSubtype(typeof(rennotia.BI_Chat_Detail), obj.GetType());
		}
		int num = obj.chatNum;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, next);
			ProtoWriter.WriteInt32(num, next);
		}
		long num2 = obj.chatRoleId;
		if (num2 != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, next);
			ProtoWriter.WriteInt64(num2, next);
		}
		List<rennotia.BI_Chat_Detail.BI_Chat_Message> list = obj.messages;
		if (list == null)
		{
			return;
		}
		List<rennotia.BI_Chat_Detail.BI_Chat_Message> list2 = list;
		// Each message becomes its own field 11 entry rather than one packed block. Each entry is
		// the header byte 0x5A ((11 << 3) | 2) followed by a length-prefixed nested message.
		foreach (rennotia.BI_Chat_Detail.BI_Chat_Message instance in list2)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.String, next);
			// StartSubItem and EndSubItem must bracket WriteBI_Chat_Message so that the length
			// prefix covers exactly the bytes it writes.
			SubItemToken token = ProtoWriter.StartSubItem(instance, next);
			WriteBI_Chat_Message(instance, next);
			ProtoWriter.EndSubItem(token, next);
		}
	}

	/// <summary>
	/// Fields 1 and 2 set scalars, and field 11 reads a run of nested messages. chatRoleId is read
	/// as Int64 to match the writer.
	/// </summary>
	private static rennotia.BI_Chat_Detail ReadBI_Chat_Detail(rennotia.BI_Chat_Detail obj, ProtoReader next)
	{
		int num;
		while ((num = next.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (obj == null)
				{
					rennotia.BI_Chat_Detail bI_Chat_Detail = new rennotia.BI_Chat_Detail();
					ProtoReader.NoteObject(bI_Chat_Detail, next);
					obj = bI_Chat_Detail;
				}
				obj.chatNum = next.ReadInt32();
				break;
			case 2:
				if (obj == null)
				{
					rennotia.BI_Chat_Detail bI_Chat_Detail2 = new rennotia.BI_Chat_Detail();
					ProtoReader.NoteObject(bI_Chat_Detail2, next);
					obj = bI_Chat_Detail2;
				}
				obj.chatRoleId = next.ReadInt64();
				break;
			case 11:
			{
				if (obj == null)
				{
					rennotia.BI_Chat_Detail bI_Chat_Detail3 = new rennotia.BI_Chat_Detail();
					ProtoReader.NoteObject(bI_Chat_Detail3, next);
					obj = bI_Chat_Detail3;
				}
				List<rennotia.BI_Chat_Detail.BI_Chat_Message> list = obj.messages;
				if (list == null)
				{
					list = new List<rennotia.BI_Chat_Detail.BI_Chat_Message>();
				}
				// Keeps the current field number so the do-while can consume back-to-back entries
				// with that number without going back to the outer switch.
				int fieldNumber = next.FieldNumber;
				do
				{
					List<rennotia.BI_Chat_Detail.BI_Chat_Message> list2 = list;
					// StartSubItem limits the reader to this entry's length prefix, so
					// ReadBI_Chat_Message stops at the end of the entry. Passing null makes it
					// build a fresh message for each entry.
					SubItemToken token = ProtoReader.StartSubItem(next);
					rennotia.BI_Chat_Detail.BI_Chat_Message item = ReadBI_Chat_Message(null, next);
					ProtoReader.EndSubItem(token, next);
					list2.Add(item);
				}
				while (next.TryReadFieldHeader(fieldNumber));
				break;
			}
			default:
				if (obj == null)
				{
					rennotia.BI_Chat_Detail bI_Chat_Detail4 = new rennotia.BI_Chat_Detail();
					ProtoReader.NoteObject(bI_Chat_Detail4, next);
					obj = bI_Chat_Detail4;
				}
				next.SkipField();
				break;
			}
		}
		if (obj == null)
		{
			rennotia.BI_Chat_Detail bI_Chat_Detail5 = new rennotia.BI_Chat_Detail();
			ProtoReader.NoteObject(bI_Chat_Detail5, next);
			obj = bI_Chat_Detail5;
		}
		return obj;
	}

	/// <summary>
	/// All five fields are optional. roleId is a 64-bit varint and Admiral_Avatar_Version a 32-bit
	/// one, and both are skipped at zero. The three strings are written as length-delimited fields.
	/// </summary>
	private static void WriteBI_Chat_Player(rennotia.BI_Chat_Player obj, ProtoWriter next)
	{
		if (obj.GetType() != typeof(rennotia.BI_Chat_Player))
		{
			ThrowUnexpectedSubtype(typeof(rennotia.BI_Chat_Player), obj.GetType());
		}
		long num = obj.roleId;
		if (num != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, next);
			ProtoWriter.WriteInt64(num, next);
		}
		string text = obj.roleName;
		// Null and "" are both left off the wire. After a round trip the reader sees neither, and
		// the field keeps the target object's existing value.
		if (text != null && !(text == ""))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, next);
			ProtoWriter.WriteString(text, next);
		}
		string text2 = obj.roleLocation;
		if (text2 != null && !(text2 == ""))
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, next);
			ProtoWriter.WriteString(text2, next);
		}
		string text3 = obj.admiralAvatar;
		if (text3 != null && !(text3 == ""))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, next);
			ProtoWriter.WriteString(text3, next);
		}
		int num2 = obj.Admiral_Avatar_Version;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, next);
			ProtoWriter.WriteInt32(num2, next);
		}
	}

	/// <summary>
	/// String cases go through a local copy of obj before assignment. Numbers 1 and 5 are varints,
	/// and 2 to 4 are strings.
	/// </summary>
	private static rennotia.BI_Chat_Player ReadBI_Chat_Player(rennotia.BI_Chat_Player obj, ProtoReader next)
	{
		int num;
		while ((num = next.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (obj == null)
				{
					rennotia.BI_Chat_Player bI_Chat_Player = new rennotia.BI_Chat_Player();
					ProtoReader.NoteObject(bI_Chat_Player, next);
					obj = bI_Chat_Player;
				}
				obj.roleId = next.ReadInt64();
				break;
			case 2:
			{
				if (obj == null)
				{
					rennotia.BI_Chat_Player bI_Chat_Player2 = new rennotia.BI_Chat_Player();
					ProtoReader.NoteObject(bI_Chat_Player2, next);
					obj = bI_Chat_Player2;
				}
				rennotia.BI_Chat_Player bI_Chat_Player3 = obj;
				string text = next.ReadString();
				// The value is assigned only when it is non-null, so this path never sets roleName
				// to null.
				if (text != null)
				{
					bI_Chat_Player3.roleName = text;
				}
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					rennotia.BI_Chat_Player bI_Chat_Player4 = new rennotia.BI_Chat_Player();
					ProtoReader.NoteObject(bI_Chat_Player4, next);
					obj = bI_Chat_Player4;
				}
				rennotia.BI_Chat_Player bI_Chat_Player5 = obj;
				string text2 = next.ReadString();
				if (text2 != null)
				{
					bI_Chat_Player5.roleLocation = text2;
				}
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					rennotia.BI_Chat_Player bI_Chat_Player6 = new rennotia.BI_Chat_Player();
					ProtoReader.NoteObject(bI_Chat_Player6, next);
					obj = bI_Chat_Player6;
				}
				rennotia.BI_Chat_Player bI_Chat_Player7 = obj;
				string text3 = next.ReadString();
				if (text3 != null)
				{
					bI_Chat_Player7.admiralAvatar = text3;
				}
				break;
			}
			case 5:
				if (obj == null)
				{
					rennotia.BI_Chat_Player bI_Chat_Player8 = new rennotia.BI_Chat_Player();
					ProtoReader.NoteObject(bI_Chat_Player8, next);
					obj = bI_Chat_Player8;
				}
				obj.Admiral_Avatar_Version = next.ReadInt32();
				break;
			default:
				if (obj == null)
				{
					rennotia.BI_Chat_Player bI_Chat_Player9 = new rennotia.BI_Chat_Player();
					ProtoReader.NoteObject(bI_Chat_Player9, next);
					obj = bI_Chat_Player9;
				}
				next.SkipField();
				break;
			}
		}
		if (obj == null)
		{
			rennotia.BI_Chat_Player bI_Chat_Player10 = new rennotia.BI_Chat_Player();
			ProtoReader.NoteObject(bI_Chat_Player10, next);
			obj = bI_Chat_Player10;
		}
		return obj;
	}

	/// <summary>
	/// Both fields are optional and skipped at zero. A message with both at zero writes no bytes,
	/// and the reader then returns a default instance.
	/// </summary>
	private static void WriteBI_Pay_HandselResources_Mes(rennotia.BI_Pay_HandselResources_Mes obj, ProtoWriter next)
	{
		if (obj.GetType() != typeof(rennotia.BI_Pay_HandselResources_Mes))
		{
			ThrowUnexpectedSubtype(typeof(rennotia.BI_Pay_HandselResources_Mes), obj.GetType());
		}
		int num = obj.handselType;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, next);
			ProtoWriter.WriteInt32(num, next);
		}
		int num2 = obj.handselValue;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, next);
			ProtoWriter.WriteInt32(num2, next);
		}
	}

	/// <summary>
	/// Unknown numbers are skipped as in the other readers. The result is non-null even for an
	/// empty input.
	/// </summary>
	private static rennotia.BI_Pay_HandselResources_Mes ReadBI_Pay_HandselResources_Mes(rennotia.BI_Pay_HandselResources_Mes obj, ProtoReader next)
	{
		int num;
		while ((num = next.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (obj == null)
				{
					rennotia.BI_Pay_HandselResources_Mes bI_Pay_HandselResources_Mes = new rennotia.BI_Pay_HandselResources_Mes();
					ProtoReader.NoteObject(bI_Pay_HandselResources_Mes, next);
					obj = bI_Pay_HandselResources_Mes;
				}
				obj.handselType = next.ReadInt32();
				break;
			case 2:
				if (obj == null)
				{
					rennotia.BI_Pay_HandselResources_Mes bI_Pay_HandselResources_Mes2 = new rennotia.BI_Pay_HandselResources_Mes();
					ProtoReader.NoteObject(bI_Pay_HandselResources_Mes2, next);
					obj = bI_Pay_HandselResources_Mes2;
				}
				obj.handselValue = next.ReadInt32();
				break;
			default:
				if (obj == null)
				{
					rennotia.BI_Pay_HandselResources_Mes bI_Pay_HandselResources_Mes3 = new rennotia.BI_Pay_HandselResources_Mes();
					ProtoReader.NoteObject(bI_Pay_HandselResources_Mes3, next);
					obj = bI_Pay_HandselResources_Mes3;
				}
				next.SkipField();
				break;
			}
		}
		if (obj == null)
		{
			rennotia.BI_Pay_HandselResources_Mes bI_Pay_HandselResources_Mes4 = new rennotia.BI_Pay_HandselResources_Mes();
			ProtoReader.NoteObject(bI_Pay_HandselResources_Mes4, next);
			obj = bI_Pay_HandselResources_Mes4;
		}
		return obj;
	}

	/// <summary>
	/// WriteBI_Chat_Detail calls this once per list element inside an open sub-item, so it writes
	/// only the inner fields and no length. sendTime, talkId and chatId are 64-bit varints, and
	/// flashId is a 32-bit varint.
	/// </summary>
	private static void WriteBI_Chat_Message(rennotia.BI_Chat_Detail.BI_Chat_Message obj, ProtoWriter next)
	{
		if (obj.GetType() != typeof(rennotia.BI_Chat_Detail.BI_Chat_Message))
		{
			ThrowUnexpectedSubtype(typeof(rennotia.BI_Chat_Detail.BI_Chat_Message), obj.GetType());
		}
		string text = obj.message;
		// An empty or null message text is left off entirely rather than written as a zero-length
		// string.
		if (text != null && !(text == ""))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, next);
			ProtoWriter.WriteString(text, next);
		}
		long num = obj.sendTime;
		if (num != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, next);
			ProtoWriter.WriteInt64(num, next);
		}
		int num2 = obj.flashId;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, next);
			ProtoWriter.WriteInt32(num2, next);
		}
		long num3 = obj.talkId;
		if (num3 != 0L)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, next);
			ProtoWriter.WriteInt64(num3, next);
		}
		long num4 = obj.chatId;
		if (num4 != 0L)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, next);
			ProtoWriter.WriteInt64(num4, next);
		}
	}

	/// <summary>
	/// ReadBI_Chat_Detail calls this with null for each field 11 entry, so every element is a new
	/// object. The loop ends at the sub-item boundary set by the caller.
	/// </summary>
	private static rennotia.BI_Chat_Detail.BI_Chat_Message ReadBI_Chat_Message(rennotia.BI_Chat_Detail.BI_Chat_Message obj, ProtoReader next)
	{
		int num;
		while ((num = next.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					rennotia.BI_Chat_Detail.BI_Chat_Message bI_Chat_Message = new rennotia.BI_Chat_Detail.BI_Chat_Message();
					ProtoReader.NoteObject(bI_Chat_Message, next);
					obj = bI_Chat_Message;
				}
				rennotia.BI_Chat_Detail.BI_Chat_Message bI_Chat_Message2 = obj;
				// Only a non-null string is assigned, so message keeps its default until field 1
				// arrives.
				string text = next.ReadString();
				if (text != null)
				{
					bI_Chat_Message2.message = text;
				}
				break;
			}
			case 2:
				if (obj == null)
				{
					rennotia.BI_Chat_Detail.BI_Chat_Message bI_Chat_Message3 = new rennotia.BI_Chat_Detail.BI_Chat_Message();
					ProtoReader.NoteObject(bI_Chat_Message3, next);
					obj = bI_Chat_Message3;
				}
				obj.sendTime = next.ReadInt64();
				break;
			case 3:
				if (obj == null)
				{
					rennotia.BI_Chat_Detail.BI_Chat_Message bI_Chat_Message4 = new rennotia.BI_Chat_Detail.BI_Chat_Message();
					ProtoReader.NoteObject(bI_Chat_Message4, next);
					obj = bI_Chat_Message4;
				}
				obj.flashId = next.ReadInt32();
				break;
			case 4:
				if (obj == null)
				{
					rennotia.BI_Chat_Detail.BI_Chat_Message bI_Chat_Message5 = new rennotia.BI_Chat_Detail.BI_Chat_Message();
					ProtoReader.NoteObject(bI_Chat_Message5, next);
					obj = bI_Chat_Message5;
				}
				obj.talkId = next.ReadInt64();
				break;
			case 5:
				if (obj == null)
				{
					rennotia.BI_Chat_Detail.BI_Chat_Message bI_Chat_Message6 = new rennotia.BI_Chat_Detail.BI_Chat_Message();
					ProtoReader.NoteObject(bI_Chat_Message6, next);
					obj = bI_Chat_Message6;
				}
				obj.chatId = next.ReadInt64();
				break;
			default:
				if (obj == null)
				{
					rennotia.BI_Chat_Detail.BI_Chat_Message bI_Chat_Message7 = new rennotia.BI_Chat_Detail.BI_Chat_Message();
					ProtoReader.NoteObject(bI_Chat_Message7, next);
					obj = bI_Chat_Message7;
				}
				next.SkipField();
				break;
			}
		}
		if (obj == null)
		{
			rennotia.BI_Chat_Detail.BI_Chat_Message bI_Chat_Message8 = new rennotia.BI_Chat_Detail.BI_Chat_Message();
			ProtoReader.NoteObject(bI_Chat_Message8, next);
			obj = bI_Chat_Message8;
		}
		return obj;
	}

	/// <summary>
	/// Array.IndexOf returns the position of type in knownTypes, or -1 when it is absent. Because
	/// the match is on the exact Type, a subclass of a listed type also yields -1.
	/// </summary>
	protected override int GetKeyImpl(Type type)
	{
		return Array.IndexOf(knownTypes, type);
	}
}
