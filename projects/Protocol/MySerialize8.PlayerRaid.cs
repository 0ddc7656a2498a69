/*
 * Encodes and decodes pk-result, player, potting, push, quit-copy and raid response messages for
 * the MySerialize8 type model, with one static Write and one Read per message or nested type.
 * Writers throw on any object whose runtime type differs from the declared one. They then emit
 * fields in ascending number, sending errorCode unconditionally wherever a message has one and
 * leaving every other field out at zero, false, null or empty. Readers loop until ReadFieldHeader
 * returns 0, create the instance on the first field, assign by field number and skip the rest.
 * Each raid response owns its own CopyFall, BaseInfo, NPCFall and ItemInfo types, and same-named
 * overloads are chosen by static type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize8 : TypeModel
{
	/// <summary>
	/// Emits the pk result as fields 1 to 10: errorCode always, then two 64-bit role ids, two
	/// names, two win flags and three Int32 values. Every field after errorCode is skipped at its
	/// default.
	/// </summary>
	private static void WriteGS2C_Pk_Result_Res(rennotia.GS2C_Pk_Result_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Pk_Result_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pk_Result_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		// Role ids are 64-bit varints. A value of 1 costs the header 0x10 plus one byte, while ids
		// near the Int64 maximum take nine bytes.
		long attacker_RoleId = instance.Attacker_RoleId;
		if (attacker_RoleId != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt64(attacker_RoleId, dest);
		}
		string attacker_Admiral_Name = instance.Attacker_Admiral_Name;
		// Both null and zero-length names are omitted, so the reader cannot tell them apart and
		// keeps its own default for field 3.
		if (attacker_Admiral_Name != null && attacker_Admiral_Name != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(attacker_Admiral_Name, dest);
		}
		long attacked_RoleId = instance.Attacked_RoleId;
		if (attacked_RoleId != 0L)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt64(attacked_RoleId, dest);
		}
		string attacked_Admiral_Name = instance.Attacked_Admiral_Name;
		if (attacked_Admiral_Name != null && attacked_Admiral_Name != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			ProtoWriter.WriteString(attacked_Admiral_Name, dest);
		}
		bool attacker_Is_Win = instance.Attacker_Is_Win;
		// Each flag is sent only when true. If fields 6 and 7 are both false, neither appears on
		// the wire.
		if (attacker_Is_Win != false)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(attacker_Is_Win, dest);
		}
		bool attacked_Is_Win = instance.Attacked_Is_Win;
		if (attacked_Is_Win != false)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(attacked_Is_Win, dest);
		}
		int win_Reputation = instance.Win_Reputation;
		// The reputation and honor values are plain Int32 varints without zigzag encoding, so a
		// negative value such as -1 costs ten bytes after its header.
		if (win_Reputation != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(win_Reputation, dest);
		}
		int loss_Reputation = instance.Loss_Reputation;
		if (loss_Reputation != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteInt32(loss_Reputation, dest);
		}
		int win_Honor = instance.Win_Honor;
		if (win_Honor != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteInt32(win_Honor, dest);
		}
	}

	/// <summary>
	/// Decodes the pk result into instance or into a new object. Fields may arrive in any order and
	/// duplicates overwrite, so only the last field 8, for example, is kept.
	/// </summary>
	private static rennotia.GS2C_Pk_Result_Res ReadGS2C_Pk_Result_Res(rennotia.GS2C_Pk_Result_Res instance, ProtoReader source)
	{
		int num;
		// Field numbers are matched exactly; a number this switch does not list falls to
		// SkipField.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				// The new object is assigned to instance before NoteObject registers it, so the
				// reader and the rest of this loop share the same reference.
				if (instance == null) { instance = new rennotia.GS2C_Pk_Result_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Pk_Result_Res(); ProtoReader.NoteObject(instance, source); }
				instance.Attacker_RoleId = source.ReadInt64();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Pk_Result_Res(); ProtoReader.NoteObject(instance, source); }
				{
					string text = source.ReadString();
					// A null string keeps the previous name; only non-null text replaces it.
					if (text != null) instance.Attacker_Admiral_Name = text;
				}
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Pk_Result_Res(); ProtoReader.NoteObject(instance, source); }
				// Field 4 is the second role id, and ReadInt64 matches its 64-bit write.
				instance.Attacked_RoleId = source.ReadInt64();
				continue;
			case 5:
				if (instance == null) { instance = new rennotia.GS2C_Pk_Result_Res(); ProtoReader.NoteObject(instance, source); }
				{
					string text = source.ReadString();
					if (text != null) instance.Attacked_Admiral_Name = text;
				}
				continue;
			case 6:
				if (instance == null) { instance = new rennotia.GS2C_Pk_Result_Res(); ProtoReader.NoteObject(instance, source); }
				// The flag is assigned directly from the wire. When field 6 is absent, the flag
				// keeps whatever the instance already held.
				instance.Attacker_Is_Win = source.ReadBoolean();
				continue;
			case 7:
				if (instance == null) { instance = new rennotia.GS2C_Pk_Result_Res(); ProtoReader.NoteObject(instance, source); }
				instance.Attacked_Is_Win = source.ReadBoolean();
				continue;
			case 8:
				if (instance == null) { instance = new rennotia.GS2C_Pk_Result_Res(); ProtoReader.NoteObject(instance, source); }
				instance.Win_Reputation = source.ReadInt32();
				continue;
			case 9:
				if (instance == null) { instance = new rennotia.GS2C_Pk_Result_Res(); ProtoReader.NoteObject(instance, source); }
				instance.Loss_Reputation = source.ReadInt32();
				continue;
			case 10:
				if (instance == null) { instance = new rennotia.GS2C_Pk_Result_Res(); ProtoReader.NoteObject(instance, source); }
				instance.Win_Honor = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Pk_Result_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		// An empty pk result payload yields a default instance, never null.
		if (instance == null) { instance = new rennotia.GS2C_Pk_Result_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes errorCode, plus isBeginnerFinsh as an Int32 under field 2 that is omitted when zero.
	/// </summary>
	private static void WriteGS2C_Player_Beginner_Finish_Res(rennotia.GS2C_Player_Beginner_Finish_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Player_Beginner_Finish_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Player_Beginner_Finish_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int isBeginnerFinsh = instance.isBeginnerFinsh;
		if (isBeginnerFinsh != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(isBeginnerFinsh, dest);
		}
	}

	/// <summary>
	/// Reads fields 1 and 2 back; a missing field 2 leaves isBeginnerFinsh at its constructed
	/// value.
	/// </summary>
	private static rennotia.GS2C_Player_Beginner_Finish_Res ReadGS2C_Player_Beginner_Finish_Res(rennotia.GS2C_Player_Beginner_Finish_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Player_Beginner_Finish_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Player_Beginner_Finish_Res(); ProtoReader.NoteObject(instance, source); }
				instance.isBeginnerFinsh = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Player_Beginner_Finish_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Player_Beginner_Finish_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes errorCode, then beginnerStatus unpacked with one field-2 header per entry. [1, 0, 3]
	/// becomes 0x10 0x01 0x10 0x00 0x10 0x03; the zero entry is still written because list items
	/// are not filtered for defaults.
	/// </summary>
	private static void WriteGS2C_Player_Beginners_Res(rennotia.GS2C_Player_Beginners_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Player_Beginners_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Player_Beginners_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		// A null list writes nothing, and the reader then leaves its own list untouched.
		List<int> beginnerStatus = instance.beginnerStatus;
		if (beginnerStatus != null)
		{
			foreach (int item in beginnerStatus)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(item, dest);
			}
		}
	}

	/// <summary>
	/// Decodes beginnerStatus in either packed or unpacked form and appends it to the list already
	/// on the instance.
	/// </summary>
	private static rennotia.GS2C_Player_Beginners_Res ReadGS2C_Player_Beginners_Res(rennotia.GS2C_Player_Beginners_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Player_Beginners_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Player_Beginners_Res(); ProtoReader.NoteObject(instance, source); }
				{
					List<int> list = instance.beginnerStatus;
					// Packed data arrives as one length-delimited field 2 whose payload is a run
					// of varints; [1, 0, 3] packed is 0x12 0x03 0x01 0x00 0x03.
					if (source.WireType == WireType.String)
					{
						// The sub-item limits HasSubValue to the packed block's length, so the
						// loop stops exactly at the block's end.
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadInt32());
						ProtoReader.EndSubItem(token, source);
					}
					else
					{
						// Each unpacked value has its own header, and TryReadFieldHeader(2)
						// consumes the next header only when it is field 2 again.
						do list.Add(source.ReadInt32());
						while (source.TryReadFieldHeader(2));
					}
				}
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Player_Beginners_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		// Returns a default instance for an empty payload.
		if (instance == null) { instance = new rennotia.GS2C_Player_Beginners_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes dock info: errorCode, then totalPlayer, one nested Player_Info per list entry under
	/// field 3, portName, and the 64-bit PK_CD.
	/// </summary>
	private static void WriteGS2C_Player_Dock_Res(rennotia.GS2C_Player_Dock_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Player_Dock_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Player_Dock_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int totalPlayer = instance.totalPlayer;
		// totalPlayer and the list length are written independently; the writer neither compares
		// them nor derives one from the other.
		if (totalPlayer != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(totalPlayer, dest);
		}
		List<rennotia.Player_Info> playerInfo = instance.playerInfo;
		if (playerInfo != null)
		{
			foreach (rennotia.Player_Info item in playerInfo)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				// Each Player_Info is wrapped as a length-delimited sub-item with header 0x1A, and
				// WritePlayer_Info produces its body.
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WritePlayer_Info(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		string portName = instance.portName;
		if (portName != null && portName != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(portName, dest);
		}
		// PK_CD is written with WriteInt64 under field 5 and omitted at 0L.
		long pK_CD = instance.PK_CD;
		if (pK_CD != 0L)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt64(pK_CD, dest);
		}
	}

	/// <summary>
	/// Reads the dock response; playerInfo entries are appended in wire order to the list already
	/// on the instance.
	/// </summary>
	private static rennotia.GS2C_Player_Dock_Res ReadGS2C_Player_Dock_Res(rennotia.GS2C_Player_Dock_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Player_Dock_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Player_Dock_Res(); ProtoReader.NoteObject(instance, source); }
				instance.totalPlayer = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Player_Dock_Res(); ProtoReader.NoteObject(instance, source); }
				{
					// The list is taken from the instance and never assigned, so a fresh instance
					// must already hold one.
					List<rennotia.Player_Info> list = instance.playerInfo;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Each entry is built from null, so the nested reader returns a new
						// Player_Info limited to this sub-item.
						list.Add(ReadPlayer_Info(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(3));
				}
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Player_Dock_Res(); ProtoReader.NoteObject(instance, source); }
				{
					string text = source.ReadString();
					if (text != null) instance.portName = text;
				}
				continue;
			case 5:
				if (instance == null) { instance = new rennotia.GS2C_Player_Dock_Res(); ProtoReader.NoteObject(instance, source); }
				// Read with ReadInt64 to match the 64-bit write of field 5.
				instance.PK_CD = source.ReadInt64();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Player_Dock_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Player_Dock_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// The message consists only of errorCode, written unconditionally as field 1.
	/// </summary>
	private static void WriteGS2C_Player_Feed_Back_Res(rennotia.GS2C_Player_Feed_Back_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Player_Feed_Back_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Player_Feed_Back_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
	}

	/// <summary>
	/// Keeps field 1 and skips any other field number.
	/// </summary>
	private static rennotia.GS2C_Player_Feed_Back_Res ReadGS2C_Player_Feed_Back_Res(rennotia.GS2C_Player_Feed_Back_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Player_Feed_Back_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Player_Feed_Back_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Player_Feed_Back_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes errorCode, then one Job_Exp sub-item per entry under field 2 with header 0x12.
	/// </summary>
	private static void WriteGS2C_Player_Job_Exp_Res(rennotia.GS2C_Player_Job_Exp_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Player_Job_Exp_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Player_Job_Exp_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		List<rennotia.GS2C_Player_Job_Exp_Res.Job_Exp> job_exp = instance.job_exp;
		if (job_exp != null)
		{
			foreach (rennotia.GS2C_Player_Job_Exp_Res.Job_Exp item in job_exp)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteJob_Exp(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Collects Job_Exp entries into the instance's existing job_exp list.
	/// </summary>
	private static rennotia.GS2C_Player_Job_Exp_Res ReadGS2C_Player_Job_Exp_Res(rennotia.GS2C_Player_Job_Exp_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Player_Job_Exp_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Player_Job_Exp_Res(); ProtoReader.NoteObject(instance, source); }
				{
					// Appends rather than replaces, so merging into a populated instance adds the
					// new entries after the old ones.
					List<rennotia.GS2C_Player_Job_Exp_Res.Job_Exp> list = instance.job_exp;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Each nested entry is read from null, which produces a new Job_Exp per
						// sub-item.
						list.Add(ReadJob_Exp(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(2));
				}
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Player_Job_Exp_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Player_Job_Exp_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes the four Int32 fields of one Job_Exp, each only when nonzero. An entry with type 2
	/// and every other field at 0 encodes as just 0x08 0x02, so its sub-item length is 2.
	/// </summary>
	private static void WriteJob_Exp(rennotia.GS2C_Player_Job_Exp_Res.Job_Exp instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Player_Job_Exp_Res.Job_Exp)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Player_Job_Exp_Res.Job_Exp), instance.GetType());
		int type = instance.type;
		if (type != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(type, dest);
		}
		int exp = instance.exp;
		if (exp != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(exp, dest);
		}
		int lv = instance.lv;
		if (lv != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(lv, dest);
		}
		int maxExp = instance.maxExp;
		if (maxExp != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(maxExp, dest);
		}
	}

	/// <summary>
	/// Reads a Job_Exp within its sub-item bounds; fields absent from the wire keep the new
	/// object's defaults.
	/// </summary>
	private static rennotia.GS2C_Player_Job_Exp_Res.Job_Exp ReadJob_Exp(rennotia.GS2C_Player_Job_Exp_Res.Job_Exp instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Player_Job_Exp_Res.Job_Exp(); ProtoReader.NoteObject(instance, source); }
				instance.type = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Player_Job_Exp_Res.Job_Exp(); ProtoReader.NoteObject(instance, source); }
				instance.exp = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Player_Job_Exp_Res.Job_Exp(); ProtoReader.NoteObject(instance, source); }
				instance.lv = source.ReadInt32();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Player_Job_Exp_Res.Job_Exp(); ProtoReader.NoteObject(instance, source); }
				instance.maxExp = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Player_Job_Exp_Res.Job_Exp(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Player_Job_Exp_Res.Job_Exp(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes errorCode and the 64-bit nowTime, then one Record sub-item per entry under field 3.
	/// </summary>
	private static void WriteGS2C_Player_Reminder_List_Res(rennotia.GS2C_Player_Reminder_List_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Player_Reminder_List_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Player_Reminder_List_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		// A zero nowTime is omitted like the other 64-bit fields; only nonzero values reach the
		// wire.
		long nowTime = instance.nowTime;
		if (nowTime != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt64(nowTime, dest);
		}
		List<rennotia.GS2C_Player_Reminder_List_Res.Record> records = instance.records;
		if (records != null)
		{
			foreach (rennotia.GS2C_Player_Reminder_List_Res.Record item in records)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteRecord(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Reads the reminder list; records are appended to the instance's existing list in wire order.
	/// </summary>
	private static rennotia.GS2C_Player_Reminder_List_Res ReadGS2C_Player_Reminder_List_Res(rennotia.GS2C_Player_Reminder_List_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Player_Reminder_List_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Player_Reminder_List_Res(); ProtoReader.NoteObject(instance, source); }
				instance.nowTime = source.ReadInt64();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Player_Reminder_List_Res(); ProtoReader.NoteObject(instance, source); }
				{
					// The existing records list must be non-null, because reading does not
					// allocate one.
					List<rennotia.GS2C_Player_Reminder_List_Res.Record> list = instance.records;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Each Record is read from null within its own sub-item bounds and then
						// appended.
						list.Add(ReadRecord(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(3));
				}
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Player_Reminder_List_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Player_Reminder_List_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes up to eight Record fields, mixing Int32 (1 and 4), Int64 (2, 6 and 7), a bool (3) and
	/// strings (5 and 8). Every field is optional, so a default Record is an empty sub-item.
	/// </summary>
	private static void WriteRecord(rennotia.GS2C_Player_Reminder_List_Res.Record instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Player_Reminder_List_Res.Record)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Player_Reminder_List_Res.Record), instance.GetType());
		int type = instance.type;
		if (type != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(type, dest);
		}
		// date is written with WriteInt64, so field 2 must be read back with ReadInt64.
		long date = instance.date;
		if (date != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt64(date, dest);
		}
		// Only true is sent, as 0x18 0x01.
		bool isDone = instance.isDone;
		if (isDone != false)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isDone, dest);
		}
		int placeId = instance.placeId;
		if (placeId != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(placeId, dest);
		}
		string placeName = instance.placeName;
		if (placeName != null && placeName != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			ProtoWriter.WriteString(placeName, dest);
		}
		// girlId is 64-bit in this type and goes out through WriteInt64 under field 6, whereas
		// Package_Items encodes its girlId as Int32 field 1.
		long girlId = instance.girlId;
		if (girlId != 0L)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt64(girlId, dest);
		}
		long datingID = instance.datingID;
		if (datingID != 0L)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt64(datingID, dest);
		}
		// FestivalInfo is omitted when null or zero-length, like placeName.
		string festivalInfo = instance.FestivalInfo;
		if (festivalInfo != null && festivalInfo != "")
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
			ProtoWriter.WriteString(festivalInfo, dest);
		}
	}

	/// <summary>
	/// Decodes one Record; string fields 5 and 8 replace existing values only when the text read is
	/// non-null.
	/// </summary>
	private static rennotia.GS2C_Player_Reminder_List_Res.Record ReadRecord(rennotia.GS2C_Player_Reminder_List_Res.Record instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Player_Reminder_List_Res.Record(); ProtoReader.NoteObject(instance, source); }
				instance.type = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Player_Reminder_List_Res.Record(); ProtoReader.NoteObject(instance, source); }
				instance.date = source.ReadInt64();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Player_Reminder_List_Res.Record(); ProtoReader.NoteObject(instance, source); }
				instance.isDone = source.ReadBoolean();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Player_Reminder_List_Res.Record(); ProtoReader.NoteObject(instance, source); }
				instance.placeId = source.ReadInt32();
				continue;
			case 5:
				if (instance == null) { instance = new rennotia.GS2C_Player_Reminder_List_Res.Record(); ProtoReader.NoteObject(instance, source); }
				{
					string text = source.ReadString();
					if (text != null) instance.placeName = text;
				}
				continue;
			case 6:
				if (instance == null) { instance = new rennotia.GS2C_Player_Reminder_List_Res.Record(); ProtoReader.NoteObject(instance, source); }
				// Read as Int64 to match field 6's write.
				instance.girlId = source.ReadInt64();
				continue;
			case 7:
				if (instance == null) { instance = new rennotia.GS2C_Player_Reminder_List_Res.Record(); ProtoReader.NoteObject(instance, source); }
				instance.datingID = source.ReadInt64();
				continue;
			case 8:
				if (instance == null) { instance = new rennotia.GS2C_Player_Reminder_List_Res.Record(); ProtoReader.NoteObject(instance, source); }
				{
					string text = source.ReadString();
					if (text != null) instance.FestivalInfo = text;
				}
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Player_Reminder_List_Res.Record(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		// An empty sub-item ends here with a default Record.
		if (instance == null) { instance = new rennotia.GS2C_Player_Reminder_List_Res.Record(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes only errorCode, so a potting push with error 0 encodes as 0x08 0x00.
	/// </summary>
	private static void WriteGS2C_Potting_Push_Res(rennotia.GS2C_Potting_Push_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Potting_Push_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Potting_Push_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
	}

	/// <summary>
	/// Recognizes field 1 and skips everything else, so extra fields from a sender with more fields
	/// are tolerated.
	/// </summary>
	private static rennotia.GS2C_Potting_Push_Res ReadGS2C_Potting_Push_Res(rennotia.GS2C_Potting_Push_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Potting_Push_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Potting_Push_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Potting_Push_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Uses the same one-field layout as the potting push: errorCode under field 1.
	/// </summary>
	private static void WriteGS2C_Push_Info_Res(rennotia.GS2C_Push_Info_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Push_Info_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Push_Info_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
	}

	/// <summary>
	/// Returns an instance even when field 1 is absent.
	/// </summary>
	private static rennotia.GS2C_Push_Info_Res ReadGS2C_Push_Info_Res(rennotia.GS2C_Push_Info_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Push_Info_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Push_Info_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Push_Info_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes errorCode, then one RoleCurrentLife sub-item per list entry under field 2.
	/// </summary>
	private static void WriteGS2C_Quit_Copy_Res(rennotia.GS2C_Quit_Copy_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Quit_Copy_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Quit_Copy_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		List<rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife> roleCurrentLife = instance.roleCurrentLife;
		if (roleCurrentLife != null)
		{
			foreach (rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife item in roleCurrentLife)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteRoleCurrentLife(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Gathers RoleCurrentLife entries into the existing roleCurrentLife list.
	/// </summary>
	private static rennotia.GS2C_Quit_Copy_Res ReadGS2C_Quit_Copy_Res(rennotia.GS2C_Quit_Copy_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Quit_Copy_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Quit_Copy_Res(); ProtoReader.NoteObject(instance, source); }
				{
					// No allocation happens here, so the type itself must create the list.
					List<rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife> list = instance.roleCurrentLife;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						list.Add(ReadRoleCurrentLife(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(2));
				}
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Quit_Copy_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Quit_Copy_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes one entry: a 64-bit roleWarShipId as field 1 and the Int32 roleCurrentLife value as
	/// field 2, both skipped at zero.
	/// </summary>
	private static void WriteRoleCurrentLife(rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife), instance.GetType());
		long roleWarShipId = instance.roleWarShipId;
		if (roleWarShipId != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt64(roleWarShipId, dest);
		}
		int roleCurrentLife = instance.roleCurrentLife;
		// A current-life value of 0 is not sent, so the reader sees an entry with only field 1 and
		// keeps its own default for the value.
		if (roleCurrentLife != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(roleCurrentLife, dest);
		}
	}

	/// <summary>
	/// Reads one RoleCurrentLife inside its sub-item; missing fields stay at the new object's
	/// defaults.
	/// </summary>
	private static rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife ReadRoleCurrentLife(rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife(); ProtoReader.NoteObject(instance, source); }
				instance.roleWarShipId = source.ReadInt64();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife(); ProtoReader.NoteObject(instance, source); }
				instance.roleCurrentLife = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes the accelerate response as fields 1 to 8. The numbering differs from the get-raid
	/// response, where copyId is field 2 and status is field 3, so the same property name maps to
	/// different numbers in different messages.
	/// </summary>
	private static void WriteGS2C_Raid_Accelerate_Res(rennotia.GS2C_Raid_Accelerate_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Raid_Accelerate_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_Accelerate_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int alreadyNumber = instance.alreadyNumber;
		if (alreadyNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(alreadyNumber, dest);
		}
		long beginTime = instance.beginTime;
		// beginTime is 64-bit and is omitted at 0L.
		if (beginTime != 0L)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt64(beginTime, dest);
		}
		int copyId = instance.copyId;
		if (copyId != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(copyId, dest);
		}
		int overageSecond = instance.overageSecond;
		if (overageSecond != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(overageSecond, dest);
		}
		bool isFinished = instance.isFinished;
		if (isFinished != false)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isFinished, dest);
		}
		int consumeIngot = instance.consumeIngot;
		// Field 7 carries consumeIngot, which the stop response below does not have; it is an
		// Int32 and is dropped at zero.
		if (consumeIngot != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(consumeIngot, dest);
		}
		List<rennotia.GS2C_Raid_Accelerate_Res.CopyFall> copyFalls = instance.copyFalls;
		// Each CopyFall becomes a field-8 sub-item with header 0x42.
		if (copyFalls != null)
		{
			foreach (rennotia.GS2C_Raid_Accelerate_Res.CopyFall item in copyFalls)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				// Overload resolution picks the WriteCopyFall that takes the accelerate response's
				// CopyFall, because item has that static type.
				WriteCopyFall(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Decodes the accelerate response: every scalar field overwrites, and copyFalls appends to the
	/// existing list.
	/// </summary>
	private static rennotia.GS2C_Raid_Accelerate_Res ReadGS2C_Raid_Accelerate_Res(rennotia.GS2C_Raid_Accelerate_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Accelerate_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Accelerate_Res(); ProtoReader.NoteObject(instance, source); }
				instance.alreadyNumber = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Accelerate_Res(); ProtoReader.NoteObject(instance, source); }
				instance.beginTime = source.ReadInt64();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Accelerate_Res(); ProtoReader.NoteObject(instance, source); }
				instance.copyId = source.ReadInt32();
				continue;
			case 5:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Accelerate_Res(); ProtoReader.NoteObject(instance, source); }
				instance.overageSecond = source.ReadInt32();
				continue;
			case 6:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Accelerate_Res(); ProtoReader.NoteObject(instance, source); }
				// Field 6 is isFinished in the accelerate, get-raid and stop responses alike; it
				// is read as a boolean.
				instance.isFinished = source.ReadBoolean();
				continue;
			case 7:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Accelerate_Res(); ProtoReader.NoteObject(instance, source); }
				instance.consumeIngot = source.ReadInt32();
				continue;
			case 8:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Accelerate_Res(); ProtoReader.NoteObject(instance, source); }
				{
					List<rennotia.GS2C_Raid_Accelerate_Res.CopyFall> list = instance.copyFalls;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// The cast selects the ReadCopyFall overload for this response's nested
						// type; a bare null would be ambiguous between the overloads of the same
						// name.
						list.Add(ReadCopyFall((rennotia.GS2C_Raid_Accelerate_Res.CopyFall)null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(8));
				}
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Accelerate_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		// A payload without any field still produces a default accelerate response.
		if (instance == null) { instance = new rennotia.GS2C_Raid_Accelerate_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes one accelerate CopyFall with isFinished as field 1 and raidNO as field 2. This is the
	/// reverse of the get-raid CopyFall, which numbers raidNO 1 and isFinished 2.
	/// </summary>
	private static void WriteCopyFall(rennotia.GS2C_Raid_Accelerate_Res.CopyFall instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Raid_Accelerate_Res.CopyFall)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_Accelerate_Res.CopyFall), instance.GetType());
		bool isFinished = instance.isFinished;
		if (isFinished != false)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isFinished, dest);
		}
		int raidNO = instance.raidNO;
		if (raidNO != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(raidNO, dest);
		}
		rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo baseInfo = instance.baseInfo;
		// baseInfo is a single optional nested message, and field 3 is absent when it is null.
		if (baseInfo != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			// Framed as a length-delimited sub-item with header 0x1A, so ReadBaseInfo can stop at
			// its end.
			SubItemToken token = ProtoWriter.StartSubItem(baseInfo, dest);
			WriteBaseInfo(baseInfo, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		List<rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall> npcFalls = instance.npcFalls;
		// npcFalls entries go out under field 4 with header 0x22, one sub-item each.
		if (npcFalls != null)
		{
			foreach (rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall item in npcFalls)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteNPCFall(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Reads one CopyFall: scalars overwrite, baseInfo merges and npcFalls appends.
	/// </summary>
	private static rennotia.GS2C_Raid_Accelerate_Res.CopyFall ReadCopyFall(rennotia.GS2C_Raid_Accelerate_Res.CopyFall instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall(); ProtoReader.NoteObject(instance, source); }
				instance.isFinished = source.ReadBoolean();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall(); ProtoReader.NoteObject(instance, source); }
				instance.raidNO = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall(); ProtoReader.NoteObject(instance, source); }
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Passes the current baseInfo, so a second field 3 merges its fields into the
					// same BaseInfo instead of replacing it; the first occurrence creates the
					// object from null.
					instance.baseInfo = ReadBaseInfo(instance.baseInfo, source);
					ProtoReader.EndSubItem(token, source);
				}
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall(); ProtoReader.NoteObject(instance, source); }
				{
					List<rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall> list = instance.npcFalls;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// The cast picks the accelerate NPCFall overload, and each entry starts
						// from null.
						list.Add(ReadNPCFall((rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall)null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(4));
				}
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		// A CopyFall sub-item with no fields still yields an object, with baseInfo left null.
		if (instance == null) { instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes five Int32 values as fields 1 to 5, each only when nonzero. A BaseInfo with
	/// basicMoney 100 and everything else zero encodes as 0x10 0x64.
	/// </summary>
	private static void WriteBaseInfo(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo), instance.GetType());
		int basicContribution = instance.basicContribution;
		if (basicContribution != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(basicContribution, dest);
		}
		int basicMoney = instance.basicMoney;
		if (basicMoney != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(basicMoney, dest);
		}
		int technology = instance.technology;
		if (technology != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(technology, dest);
		}
		int basicExp = instance.basicExp;
		if (basicExp != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(basicExp, dest);
		}
		int feat = instance.feat;
		if (feat != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(feat, dest);
		}
	}

	/// <summary>
	/// Reads into the instance it is given. When CopyFall repeats field 3, values the later
	/// occurrence does not carry survive from the earlier one.
	/// </summary>
	private static rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo ReadBaseInfo(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo(); ProtoReader.NoteObject(instance, source); }
				instance.basicContribution = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo(); ProtoReader.NoteObject(instance, source); }
				instance.basicMoney = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo(); ProtoReader.NoteObject(instance, source); }
				instance.technology = source.ReadInt32();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo(); ProtoReader.NoteObject(instance, source); }
				instance.basicExp = source.ReadInt32();
				continue;
			case 5:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo(); ProtoReader.NoteObject(instance, source); }
				instance.feat = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes one accelerate ItemInfo: amount, itemId, packType and serialNumber as Int32 fields 1
	/// to 4, and isSale as a bool under field 5.
	/// </summary>
	private static void WriteItemInfo(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo), instance.GetType());
		int amount = instance.amount;
		if (amount != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(amount, dest);
		}
		int itemId = instance.itemId;
		if (itemId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(itemId, dest);
		}
		int packType = instance.packType;
		if (packType != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(packType, dest);
		}
		int serialNumber = instance.serialNumber;
		if (serialNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(serialNumber, dest);
		}
		bool isSale = instance.isSale;
		// isSale appears as 0x28 0x01 when true and is absent otherwise.
		if (isSale != false)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isSale, dest);
		}
	}

	/// <summary>
	/// Reads one ItemInfo inside its sub-item and skips unknown numbers.
	/// </summary>
	private static rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo ReadItemInfo(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo(); ProtoReader.NoteObject(instance, source); }
				instance.amount = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo(); ProtoReader.NoteObject(instance, source); }
				instance.itemId = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo(); ProtoReader.NoteObject(instance, source); }
				instance.packType = source.ReadInt32();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo(); ProtoReader.NoteObject(instance, source); }
				instance.serialNumber = source.ReadInt32();
				continue;
			case 5:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo(); ProtoReader.NoteObject(instance, source); }
				instance.isSale = source.ReadBoolean();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes one accelerate NPCFall: npcNO, an optional nested baseInfo under field 2, and one
	/// ItemInfo sub-item per entry under field 3.
	/// </summary>
	private static void WriteNPCFall(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall), instance.GetType());
		int npcNO = instance.npcNO;
		if (npcNO != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(npcNO, dest);
		}
		rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo baseInfo = instance.baseInfo;
		if (baseInfo != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(baseInfo, dest);
			// Calls the same accelerate BaseInfo writer that CopyFall uses, so both nestings share
			// one layout.
			WriteBaseInfo(baseInfo, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		List<rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo> items = instance.items;
		// Each item entry gets header 0x1A, and a null items list writes nothing.
		if (items != null)
		{
			foreach (rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo item in items)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteItemInfo(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Reads an NPCFall: baseInfo merges into any existing value and items append.
	/// </summary>
	private static rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall ReadNPCFall(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall(); ProtoReader.NoteObject(instance, source); }
				instance.npcNO = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall(); ProtoReader.NoteObject(instance, source); }
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Follows the same merge rule as CopyFall: the existing baseInfo is passed in
					// and the result is stored back.
					instance.baseInfo = ReadBaseInfo(instance.baseInfo, source);
					ProtoReader.EndSubItem(token, source);
				}
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall(); ProtoReader.NoteObject(instance, source); }
				{
					List<rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo> list = instance.items;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Each ItemInfo is created fresh from null for its own sub-item.
						list.Add(ReadItemInfo((rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo)null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(3));
				}
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes the get-raid response with errorCode, copyId, status, alreadyNumber, overageSecond,
	/// isFinished and the copyFalls list as fields 1 to 7.
	/// </summary>
	private static void WriteGS2C_Raid_GetRaid_Res(rennotia.GS2C_Raid_GetRaid_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Raid_GetRaid_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_GetRaid_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int copyId = instance.copyId;
		if (copyId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(copyId, dest);
		}
		int status = instance.status;
		// status is an Int32 that only this raid response carries; 0 is omitted.
		if (status != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(status, dest);
		}
		int alreadyNumber = instance.alreadyNumber;
		if (alreadyNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(alreadyNumber, dest);
		}
		int overageSecond = instance.overageSecond;
		if (overageSecond != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(overageSecond, dest);
		}
		bool isFinished = instance.isFinished;
		if (isFinished != false)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isFinished, dest);
		}
		List<rennotia.GS2C_Raid_GetRaid_Res.CopyFall> copyFalls = instance.copyFalls;
		// Each CopyFall of this response goes under field 7 with header 0x3A.
		if (copyFalls != null)
		{
			foreach (rennotia.GS2C_Raid_GetRaid_Res.CopyFall item in copyFalls)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				// Because item is typed as the get-raid CopyFall, this call binds to the overload
				// below and not to the accelerate one.
				WriteCopyFall(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Decodes the get-raid response. Its field numbers differ from the accelerate reader, so the
	/// two readers cannot be swapped for each other.
	/// </summary>
	private static rennotia.GS2C_Raid_GetRaid_Res ReadGS2C_Raid_GetRaid_Res(rennotia.GS2C_Raid_GetRaid_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Raid_GetRaid_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Raid_GetRaid_Res(); ProtoReader.NoteObject(instance, source); }
				instance.copyId = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Raid_GetRaid_Res(); ProtoReader.NoteObject(instance, source); }
				instance.status = source.ReadInt32();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Raid_GetRaid_Res(); ProtoReader.NoteObject(instance, source); }
				instance.alreadyNumber = source.ReadInt32();
				continue;
			case 5:
				if (instance == null) { instance = new rennotia.GS2C_Raid_GetRaid_Res(); ProtoReader.NoteObject(instance, source); }
				instance.overageSecond = source.ReadInt32();
				continue;
			case 6:
				if (instance == null) { instance = new rennotia.GS2C_Raid_GetRaid_Res(); ProtoReader.NoteObject(instance, source); }
				instance.isFinished = source.ReadBoolean();
				continue;
			case 7:
				if (instance == null) { instance = new rennotia.GS2C_Raid_GetRaid_Res(); ProtoReader.NoteObject(instance, source); }
				{
					List<rennotia.GS2C_Raid_GetRaid_Res.CopyFall> list = instance.copyFalls;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// The cast targets the get-raid CopyFall overload.
						list.Add(ReadCopyFall((rennotia.GS2C_Raid_GetRaid_Res.CopyFall)null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(7));
				}
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Raid_GetRaid_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		// An empty get-raid payload returns a default instance.
		if (instance == null) { instance = new rennotia.GS2C_Raid_GetRaid_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes one get-raid CopyFall with raidNO as field 1 and isFinished as field 2, then the
	/// nested baseInfo as field 3 and npcFalls as field 4.
	/// </summary>
	private static void WriteCopyFall(rennotia.GS2C_Raid_GetRaid_Res.CopyFall instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Raid_GetRaid_Res.CopyFall)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_GetRaid_Res.CopyFall), instance.GetType());
		int raidNO = instance.raidNO;
		if (raidNO != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(raidNO, dest);
		}
		bool isFinished = instance.isFinished;
		if (isFinished != false)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isFinished, dest);
		}
		rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo baseInfo = instance.baseInfo;
		// The nested baseInfo is optional and is skipped when null.
		if (baseInfo != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(baseInfo, dest);
			WriteBaseInfo(baseInfo, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		List<rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall> npcFalls = instance.npcFalls;
		if (npcFalls != null)
		{
			foreach (rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall item in npcFalls)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				// Binds to the get-raid NPCFall writer by static type.
				WriteNPCFall(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Reads the get-raid CopyFall with its own numbering, where field 1 is raidNO and field 2 is
	/// isFinished.
	/// </summary>
	private static rennotia.GS2C_Raid_GetRaid_Res.CopyFall ReadCopyFall(rennotia.GS2C_Raid_GetRaid_Res.CopyFall instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall(); ProtoReader.NoteObject(instance, source); }
				instance.raidNO = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall(); ProtoReader.NoteObject(instance, source); }
				instance.isFinished = source.ReadBoolean();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall(); ProtoReader.NoteObject(instance, source); }
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					// A repeated field 3 merges into the existing baseInfo.
					instance.baseInfo = ReadBaseInfo(instance.baseInfo, source);
					ProtoReader.EndSubItem(token, source);
				}
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall(); ProtoReader.NoteObject(instance, source); }
				{
					List<rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall> list = instance.npcFalls;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// The cast selects the get-raid NPCFall reader.
						list.Add(ReadNPCFall((rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall)null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(4));
				}
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Uses the same five-field layout as the accelerate BaseInfo writer, but for a distinct type,
	/// so changing one leaves the other as it is.
	/// </summary>
	private static void WriteBaseInfo(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo), instance.GetType());
		int basicContribution = instance.basicContribution;
		if (basicContribution != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(basicContribution, dest);
		}
		int basicMoney = instance.basicMoney;
		if (basicMoney != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(basicMoney, dest);
		}
		int technology = instance.technology;
		if (technology != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(technology, dest);
		}
		int basicExp = instance.basicExp;
		if (basicExp != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(basicExp, dest);
		}
		int feat = instance.feat;
		if (feat != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(feat, dest);
		}
	}

	/// <summary>
	/// Reads five Int32 fields. Values absent from the wire keep the instance's existing values,
	/// which matters when merging.
	/// </summary>
	private static rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo ReadBaseInfo(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo(); ProtoReader.NoteObject(instance, source); }
				instance.basicContribution = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo(); ProtoReader.NoteObject(instance, source); }
				instance.basicMoney = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo(); ProtoReader.NoteObject(instance, source); }
				instance.technology = source.ReadInt32();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo(); ProtoReader.NoteObject(instance, source); }
				instance.basicExp = source.ReadInt32();
				continue;
			case 5:
				if (instance == null) { instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo(); ProtoReader.NoteObject(instance, source); }
				instance.feat = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo(); ProtoReader.NoteObject(instance, source); }
		// Returns the instance it was given, or a new one when it received null and saw no fields.
		return instance;
	}

	/// <summary>
	/// Uses the same layout as the accelerate ItemInfo writer: Int32 fields 1 to 4 and isSale as
	/// field 5.
	/// </summary>
	private static void WriteItemInfo(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo), instance.GetType());
		int amount = instance.amount;
		if (amount != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(amount, dest);
		}
		int itemId = instance.itemId;
		if (itemId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(itemId, dest);
		}
		int packType = instance.packType;
		if (packType != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(packType, dest);
		}
		int serialNumber = instance.serialNumber;
		if (serialNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(serialNumber, dest);
		}
		bool isSale = instance.isSale;
		if (isSale != false)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isSale, dest);
		}
	}

	/// <summary>
	/// Reads one get-raid ItemInfo limited to its sub-item.
	/// </summary>
	private static rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo ReadItemInfo(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo(); ProtoReader.NoteObject(instance, source); }
				instance.amount = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo(); ProtoReader.NoteObject(instance, source); }
				instance.itemId = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo(); ProtoReader.NoteObject(instance, source); }
				instance.packType = source.ReadInt32();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo(); ProtoReader.NoteObject(instance, source); }
				instance.serialNumber = source.ReadInt32();
				continue;
			case 5:
				if (instance == null) { instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo(); ProtoReader.NoteObject(instance, source); }
				instance.isSale = source.ReadBoolean();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo(); ProtoReader.NoteObject(instance, source); }
		// An empty ItemInfo sub-item yields a default object.
		return instance;
	}

	/// <summary>
	/// Writes one get-raid NPCFall with npcNO, the nested baseInfo and the items list as fields 1
	/// to 3.
	/// </summary>
	private static void WriteNPCFall(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall), instance.GetType());
		int npcNO = instance.npcNO;
		if (npcNO != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(npcNO, dest);
		}
		rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo baseInfo = instance.baseInfo;
		if (baseInfo != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(baseInfo, dest);
			// Uses the get-raid BaseInfo writer, chosen by static type.
			WriteBaseInfo(baseInfo, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		List<rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo> items = instance.items;
		if (items != null)
		{
			foreach (rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo item in items)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				// Uses the get-raid ItemInfo writer, chosen by static type.
				WriteItemInfo(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Reads one get-raid NPCFall: items append and baseInfo merges.
	/// </summary>
	private static rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall ReadNPCFall(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall(); ProtoReader.NoteObject(instance, source); }
				instance.npcNO = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall(); ProtoReader.NoteObject(instance, source); }
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Passes the existing baseInfo, so a repeated field 2 merges.
					instance.baseInfo = ReadBaseInfo(instance.baseInfo, source);
					ProtoReader.EndSubItem(token, source);
				}
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall(); ProtoReader.NoteObject(instance, source); }
				{
					List<rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo> list = instance.items;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// The cast chooses the get-raid ItemInfo reader.
						list.Add(ReadItemInfo((rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo)null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(3));
				}
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// The message has no fields, so after the exact type check nothing is written and a valid
	/// instance encodes to zero bytes.
	/// </summary>
	private static void WriteGS2C_Raid_GetStatus_Res(rennotia.GS2C_Raid_GetStatus_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Raid_GetStatus_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_GetStatus_Res), instance.GetType());
	}

	/// <summary>
	/// Every field number falls to the default branch and is skipped, so the result carries no data
	/// from the wire.
	/// </summary>
	private static rennotia.GS2C_Raid_GetStatus_Res ReadGS2C_Raid_GetStatus_Res(rennotia.GS2C_Raid_GetStatus_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (instance == null) { instance = new rennotia.GS2C_Raid_GetStatus_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		// An empty payload, which is all the writer above produces, is handled here.
		if (instance == null) { instance = new rennotia.GS2C_Raid_GetStatus_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes errorCode, copyId and the isShow flag, sending isShow only when true.
	/// </summary>
	private static void WriteGS2C_Raid_IsShow_Res(rennotia.GS2C_Raid_IsShow_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Raid_IsShow_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_IsShow_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int copyId = instance.copyId;
		if (copyId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(copyId, dest);
		}
		bool isShow = instance.isShow;
		if (isShow != false)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isShow, dest);
		}
	}

	/// <summary>
	/// Reads the three fields; an absent field 3 leaves isShow at its default.
	/// </summary>
	private static rennotia.GS2C_Raid_IsShow_Res ReadGS2C_Raid_IsShow_Res(rennotia.GS2C_Raid_IsShow_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Raid_IsShow_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Raid_IsShow_Res(); ProtoReader.NoteObject(instance, source); }
				instance.copyId = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Raid_IsShow_Res(); ProtoReader.NoteObject(instance, source); }
				instance.isShow = source.ReadBoolean();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Raid_IsShow_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Raid_IsShow_Res(); ProtoReader.NoteObject(instance, source); }
		// Returns a default instance when no field was present.
		return instance;
	}

	/// <summary>
	/// Writes the start response with copyId as field 2, overageSecond as field 3 and the 64-bit
	/// beginTime as field 4, an order that differs from the stop response.
	/// </summary>
	private static void WriteGS2C_Raid_Start_Res(rennotia.GS2C_Raid_Start_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Raid_Start_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_Start_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int copyId = instance.copyId;
		if (copyId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(copyId, dest);
		}
		int overageSecond = instance.overageSecond;
		if (overageSecond != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(overageSecond, dest);
		}
		long beginTime = instance.beginTime;
		// beginTime is omitted at 0L.
		if (beginTime != 0L)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt64(beginTime, dest);
		}
	}

	/// <summary>
	/// Reads the start response; field 4 is read as Int64 to match the writer.
	/// </summary>
	private static rennotia.GS2C_Raid_Start_Res ReadGS2C_Raid_Start_Res(rennotia.GS2C_Raid_Start_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Start_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Start_Res(); ProtoReader.NoteObject(instance, source); }
				instance.copyId = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Start_Res(); ProtoReader.NoteObject(instance, source); }
				instance.overageSecond = source.ReadInt32();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Start_Res(); ProtoReader.NoteObject(instance, source); }
				instance.beginTime = source.ReadInt64();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Start_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Raid_Start_Res(); ProtoReader.NoteObject(instance, source); }
		// An empty start payload yields a default instance.
		return instance;
	}

	/// <summary>
	/// Writes the stop response with the same numbering as the accelerate response for fields 1 to
	/// 6. copyFalls then follows as field 7 instead of 8, because this message has no consumeIngot.
	/// </summary>
	private static void WriteGS2C_Raid_Stop_Res(rennotia.GS2C_Raid_Stop_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Raid_Stop_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_Stop_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int alreadyNumber = instance.alreadyNumber;
		if (alreadyNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(alreadyNumber, dest);
		}
		long beginTime = instance.beginTime;
		if (beginTime != 0L)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt64(beginTime, dest);
		}
		int copyId = instance.copyId;
		if (copyId != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(copyId, dest);
		}
		int overageSecond = instance.overageSecond;
		if (overageSecond != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(overageSecond, dest);
		}
		bool isFinished = instance.isFinished;
		if (isFinished != false)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isFinished, dest);
		}
		List<rennotia.GS2C_Raid_Stop_Res.CopyFall> copyFalls = instance.copyFalls;
		if (copyFalls != null)
		{
			foreach (rennotia.GS2C_Raid_Stop_Res.CopyFall item in copyFalls)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				// Dispatches to the WriteCopyFall overload for the stop response's own CopyFall
				// type, chosen by item's static type.
				WriteCopyFall(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Decodes the stop response; copyFalls entries under field 7 are appended to the existing
	/// list.
	/// </summary>
	private static rennotia.GS2C_Raid_Stop_Res ReadGS2C_Raid_Stop_Res(rennotia.GS2C_Raid_Stop_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Stop_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Stop_Res(); ProtoReader.NoteObject(instance, source); }
				instance.alreadyNumber = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Stop_Res(); ProtoReader.NoteObject(instance, source); }
				instance.beginTime = source.ReadInt64();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Stop_Res(); ProtoReader.NoteObject(instance, source); }
				instance.copyId = source.ReadInt32();
				continue;
			case 5:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Stop_Res(); ProtoReader.NoteObject(instance, source); }
				instance.overageSecond = source.ReadInt32();
				continue;
			case 6:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Stop_Res(); ProtoReader.NoteObject(instance, source); }
				instance.isFinished = source.ReadBoolean();
				continue;
			case 7:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Stop_Res(); ProtoReader.NoteObject(instance, source); }
				{
					List<rennotia.GS2C_Raid_Stop_Res.CopyFall> list = instance.copyFalls;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// The cast selects the stop CopyFall reader overload.
						list.Add(ReadCopyFall((rennotia.GS2C_Raid_Stop_Res.CopyFall)null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(7));
				}
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Stop_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		// Even with no fields present, a default stop response is returned.
		if (instance == null) { instance = new rennotia.GS2C_Raid_Stop_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}
}
