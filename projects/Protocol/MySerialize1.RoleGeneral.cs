/*
 * Serializes and deserializes a Role_General object tree in protobuf wire format, using
 * protobuf-net's ProtoWriter and ProtoReader directly instead of reflection. Each Write method
 * checks for the exact type, then emits fields by number. Each Read method loops over field
 * headers until the stream or the current sub-item ends, creates the target object on the first
 * field it sees, and skips unknown fields. WriteRole_General and ReadRole_General nest the Skill,
 * Culture and Pharmacy pairs, and the Base, Degree, Property and Item_Pack pairs, as
 * length-delimited sub-items. Every nested call sits between a StartSubItem and EndSubItem call on
 * the same writer or reader, so the writer can fix the length prefix and the reader knows where
 * the nested message stops.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class MySerialize1 : TypeModel
{
	/// <summary>
	/// Emits the skill id list as repeated, unpacked varints, and nothing else.
	/// </summary>
	private static void WriteRole_General_Skill(global::rennotia.Role_General.Role_General_Skill value_, ProtoBuf.ProtoWriter writer_)
	{
		global::System.Type type = value_.GetType();
		// Only the exact declared type is accepted; an instance of a derived class goes to
		// ThrowUnexpectedSubtype rather than being written as its base shape.
		if (type != typeof(global::rennotia.Role_General.Role_General_Skill)) { ThrowUnexpectedSubtype(typeof(global::rennotia.Role_General.Role_General_Skill), type); }
		global::System.Collections.Generic.List<int> skillIds = value_.skillIds;
		// A null list and an empty list both produce no bytes, so a reader cannot tell them apart.
		if (skillIds != null)
		{
			global::System.Collections.Generic.List<int> items = skillIds;
			// Each id gets its own field-1 header, not one packed block; for ids [3, 7] the bytes
			// are 08 03 08 07 (header byte 8 is field 1 shifted left three bits with wire type 0).
			foreach (int item in items)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer_);
				ProtoBuf.ProtoWriter.WriteInt32(item, writer_);
			}
		}
	}
	/// <summary>
	/// Fills value_ if one is passed in, otherwise builds a new instance; accepts both the unpacked
	/// form this file writes and a packed block.
	/// </summary>
	private static global::rennotia.Role_General.Role_General_Skill ReadRole_General_Skill(global::rennotia.Role_General.Role_General_Skill value_, ProtoBuf.ProtoReader reader_)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the stream or at the end of the enclosing
		// sub-item, which is what stops the loop when this is called as a nested read.
		while ((num = reader_.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				// The object is created lazily on the first field, and NoteObject registers it
				// with the reader as soon as it exists, before any of its fields are set.
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General.Role_General_Skill();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				// skillIds is a local reference here; a new list is only made when the object's
				// own list is null.
				global::System.Collections.Generic.List<int> skillIds = value_.skillIds;
				if (skillIds == null)
				{
					skillIds = new global::System.Collections.Generic.List<int>();
				}
				// Wire type String on field 1 means a packed block of varints; any other wire type
				// is read as one unpacked varint per header.
				if (reader_.WireType != ProtoBuf.WireType.String)
				{
					int field = reader_.FieldNumber;
					// After the first value, TryReadFieldHeader consumes the next header only if
					// it is again field 1, so a run like 08 03 08 07 is read in one pass; a
					// different header is left for the outer loop.
					do
					{
						skillIds.Add(reader_.ReadInt32());
					}
					while (reader_.TryReadFieldHeader(field));
				}
				else
				{
					// The packed block is a length-prefixed sub-item, and HasSubValue keeps
					// returning true while varint bytes remain inside that length.
					global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader_);
					while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader_))
					{
						skillIds.Add(reader_.ReadInt32());
					}
					// Ending the sub-item restores the outer message's limit, so the outer
					// ReadFieldHeader loop continues after the packed block.
					ProtoBuf.ProtoReader.EndSubItem(token, reader_);
				}
				break;
			// Unknown field numbers are still skipped with the correct length for their wire type,
			// so newer data with extra fields can be read.
			default:
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General.Role_General_Skill();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				reader_.SkipField();
				break;
			}
		}
		// An empty message (no fields at all) still yields a fresh, registered instance rather
		// than null.
		if (value_ == null)
		{
			value_ = new global::rennotia.Role_General.Role_General_Skill();
			ProtoBuf.ProtoReader.NoteObject(value_, reader_);
		}
		return value_;
	}
	/// <summary>
	/// Writes all seven culture numbers as int32 varints on fields 1 to 7, in that order, with no
	/// check for zero.
	/// </summary>
	private static void WriteRole_General_Culture(global::rennotia.Role_General.Role_General_Culture value_, ProtoBuf.ProtoWriter writer_)
	{
		global::System.Type type = value_.GetType();
		if (type != typeof(global::rennotia.Role_General.Role_General_Culture)) { ThrowUnexpectedSubtype(typeof(global::rennotia.Role_General.Role_General_Culture), type); }
		// Zero values are written too, so a reader merging into an existing object gets every one
		// of these fields overwritten.
		int cultureNum = value_.cultureNum;
		// WriteInt32 sign-extends negative values, so a negative modifier such as -1 takes ten
		// bytes on the wire instead of one.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer_);
		ProtoBuf.ProtoWriter.WriteInt32(cultureNum, writer_);
		int baseCommandMod = value_.baseCommandMod;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer_);
		ProtoBuf.ProtoWriter.WriteInt32(baseCommandMod, writer_);
		int baseIntelligenceMod = value_.baseIntelligenceMod;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer_);
		ProtoBuf.ProtoWriter.WriteInt32(baseIntelligenceMod, writer_);
		int baseChivalrousMod = value_.baseChivalrousMod;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer_);
		ProtoBuf.ProtoWriter.WriteInt32(baseChivalrousMod, writer_);
		int tempCommandMod = value_.tempCommandMod;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer_);
		ProtoBuf.ProtoWriter.WriteInt32(tempCommandMod, writer_);
		int tempIntelligenceMod = value_.tempIntelligenceMod;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer_);
		ProtoBuf.ProtoWriter.WriteInt32(tempIntelligenceMod, writer_);
		int tempChivalrousMod = value_.tempChivalrousMod;
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer_);
		ProtoBuf.ProtoWriter.WriteInt32(tempChivalrousMod, writer_);
	}
	/// <summary>
	/// Each field number sets one int field; if a number repeats in the stream, the later value
	/// wins, and fields absent from the stream keep whatever value_ already held.
	/// </summary>
	private static global::rennotia.Role_General.Role_General_Culture ReadRole_General_Culture(global::rennotia.Role_General.Role_General_Culture value_, ProtoBuf.ProtoReader reader_)
	{
		int num;
		while ((num = reader_.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General.Role_General_Culture();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				// ReadInt32 expects the varint wire type written by WriteRole_General_Culture; the
				// field is assigned directly with no range check.
				value_.cultureNum = reader_.ReadInt32();
				break;
			case 2:
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General.Role_General_Culture();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				value_.baseCommandMod = reader_.ReadInt32();
				break;
			case 3:
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General.Role_General_Culture();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				value_.baseIntelligenceMod = reader_.ReadInt32();
				break;
			case 4:
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General.Role_General_Culture();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				value_.baseChivalrousMod = reader_.ReadInt32();
				break;
			case 5:
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General.Role_General_Culture();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				value_.tempCommandMod = reader_.ReadInt32();
				break;
			case 6:
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General.Role_General_Culture();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				value_.tempIntelligenceMod = reader_.ReadInt32();
				break;
			case 7:
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General.Role_General_Culture();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				value_.tempChivalrousMod = reader_.ReadInt32();
				break;
			// Fields other than 1 to 7 are skipped, which lets a stream carry numbers this reader
			// does not know.
			default:
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General.Role_General_Culture();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				reader_.SkipField();
				break;
			}
		}
		// When the sub-item is empty, a new Culture with default field values is returned.
		if (value_ == null)
		{
			value_ = new global::rennotia.Role_General.Role_General_Culture();
			ProtoBuf.ProtoReader.NoteObject(value_, reader_);
		}
		return value_;
	}
	/// <summary>
	/// Writes eighteen int32 varints in three groups of six, numbered 1 to 6, 11 to 16 and 21 to
	/// 26, always emitting every one, including zeros.
	/// </summary>
	private static void WriteRole_General_Pharmacy(global::rennotia.Role_General.Role_General_Pharmacy value_, ProtoBuf.ProtoWriter writer_)
	{
		global::System.Type type = value_.GetType();
		if (type != typeof(global::rennotia.Role_General.Role_General_Pharmacy)) { ThrowUnexpectedSubtype(typeof(global::rennotia.Role_General.Role_General_Pharmacy), type); }
		int pharmacyCommand1Num = value_.pharmacyCommand1Num;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer_);
		ProtoBuf.ProtoWriter.WriteInt32(pharmacyCommand1Num, writer_);
		int pharmacyCommand2Num = value_.pharmacyCommand2Num;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer_);
		ProtoBuf.ProtoWriter.WriteInt32(pharmacyCommand2Num, writer_);
		int pharmacyCommand3Num = value_.pharmacyCommand3Num;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer_);
		ProtoBuf.ProtoWriter.WriteInt32(pharmacyCommand3Num, writer_);
		int pharmacyCommand4Num = value_.pharmacyCommand4Num;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer_);
		ProtoBuf.ProtoWriter.WriteInt32(pharmacyCommand4Num, writer_);
		int pharmacyCommand5Num = value_.pharmacyCommand5Num;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer_);
		ProtoBuf.ProtoWriter.WriteInt32(pharmacyCommand5Num, writer_);
		int pharmacyCommand6Num = value_.pharmacyCommand6Num;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer_);
		ProtoBuf.ProtoWriter.WriteInt32(pharmacyCommand6Num, writer_);
		// The numbering jumps from 6 to 11 here; the gap numbers 7 to 10 are never written.
		int pharmacyIntelligence1Num = value_.pharmacyIntelligence1Num;
		ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer_);
		ProtoBuf.ProtoWriter.WriteInt32(pharmacyIntelligence1Num, writer_);
		int pharmacyIntelligence2Num = value_.pharmacyIntelligence2Num;
		ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer_);
		ProtoBuf.ProtoWriter.WriteInt32(pharmacyIntelligence2Num, writer_);
		int pharmacyIntelligence3Num = value_.pharmacyIntelligence3Num;
		ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer_);
		ProtoBuf.ProtoWriter.WriteInt32(pharmacyIntelligence3Num, writer_);
		int pharmacyIntelligence4Num = value_.pharmacyIntelligence4Num;
		ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer_);
		ProtoBuf.ProtoWriter.WriteInt32(pharmacyIntelligence4Num, writer_);
		int pharmacyIntelligence5Num = value_.pharmacyIntelligence5Num;
		ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer_);
		ProtoBuf.ProtoWriter.WriteInt32(pharmacyIntelligence5Num, writer_);
		int pharmacyIntelligence6Num = value_.pharmacyIntelligence6Num;
		ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer_);
		ProtoBuf.ProtoWriter.WriteInt32(pharmacyIntelligence6Num, writer_);
		// Same jump from 16 to 21; a reader must use these exact numbers, not consecutive ones.
		int pharmacyChivalrous1Num = value_.pharmacyChivalrous1Num;
		ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, writer_);
		ProtoBuf.ProtoWriter.WriteInt32(pharmacyChivalrous1Num, writer_);
		int pharmacyChivalrous2Num = value_.pharmacyChivalrous2Num;
		ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, writer_);
		ProtoBuf.ProtoWriter.WriteInt32(pharmacyChivalrous2Num, writer_);
		int pharmacyChivalrous3Num = value_.pharmacyChivalrous3Num;
		ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, writer_);
		ProtoBuf.ProtoWriter.WriteInt32(pharmacyChivalrous3Num, writer_);
		int pharmacyChivalrous4Num = value_.pharmacyChivalrous4Num;
		ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, writer_);
		ProtoBuf.ProtoWriter.WriteInt32(pharmacyChivalrous4Num, writer_);
		int pharmacyChivalrous5Num = value_.pharmacyChivalrous5Num;
		ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, writer_);
		ProtoBuf.ProtoWriter.WriteInt32(pharmacyChivalrous5Num, writer_);
		int pharmacyChivalrous6Num = value_.pharmacyChivalrous6Num;
		ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, writer_);
		ProtoBuf.ProtoWriter.WriteInt32(pharmacyChivalrous6Num, writer_);
	}
	/// <summary>
	/// Maps each of the eighteen field numbers back to its field; numbers in the gaps, such as 7 to
	/// 10 or 17 to 20, reach the default branch and are skipped.
	/// </summary>
	private static global::rennotia.Role_General.Role_General_Pharmacy ReadRole_General_Pharmacy(global::rennotia.Role_General.Role_General_Pharmacy value_, ProtoBuf.ProtoReader reader_)
	{
		int num;
		while ((num = reader_.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General.Role_General_Pharmacy();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				// As with Culture, a repeated field number overwrites the earlier value, and
				// missing numbers leave value_ unchanged.
				value_.pharmacyCommand1Num = reader_.ReadInt32();
				break;
			case 2:
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General.Role_General_Pharmacy();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				value_.pharmacyCommand2Num = reader_.ReadInt32();
				break;
			case 3:
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General.Role_General_Pharmacy();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				value_.pharmacyCommand3Num = reader_.ReadInt32();
				break;
			case 4:
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General.Role_General_Pharmacy();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				value_.pharmacyCommand4Num = reader_.ReadInt32();
				break;
			case 5:
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General.Role_General_Pharmacy();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				value_.pharmacyCommand5Num = reader_.ReadInt32();
				break;
			case 6:
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General.Role_General_Pharmacy();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				value_.pharmacyCommand6Num = reader_.ReadInt32();
				break;
			case 11:
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General.Role_General_Pharmacy();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				value_.pharmacyIntelligence1Num = reader_.ReadInt32();
				break;
			case 12:
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General.Role_General_Pharmacy();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				value_.pharmacyIntelligence2Num = reader_.ReadInt32();
				break;
			case 13:
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General.Role_General_Pharmacy();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				value_.pharmacyIntelligence3Num = reader_.ReadInt32();
				break;
			case 14:
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General.Role_General_Pharmacy();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				value_.pharmacyIntelligence4Num = reader_.ReadInt32();
				break;
			case 15:
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General.Role_General_Pharmacy();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				value_.pharmacyIntelligence5Num = reader_.ReadInt32();
				break;
			case 16:
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General.Role_General_Pharmacy();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				value_.pharmacyIntelligence6Num = reader_.ReadInt32();
				break;
			case 21:
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General.Role_General_Pharmacy();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				value_.pharmacyChivalrous1Num = reader_.ReadInt32();
				break;
			case 22:
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General.Role_General_Pharmacy();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				value_.pharmacyChivalrous2Num = reader_.ReadInt32();
				break;
			case 23:
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General.Role_General_Pharmacy();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				value_.pharmacyChivalrous3Num = reader_.ReadInt32();
				break;
			case 24:
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General.Role_General_Pharmacy();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				value_.pharmacyChivalrous4Num = reader_.ReadInt32();
				break;
			case 25:
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General.Role_General_Pharmacy();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				value_.pharmacyChivalrous5Num = reader_.ReadInt32();
				break;
			case 26:
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General.Role_General_Pharmacy();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				value_.pharmacyChivalrous6Num = reader_.ReadInt32();
				break;
			// Any unlisted field, including one inside the numbering gaps, is skipped without
			// error.
			default:
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General.Role_General_Pharmacy();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				reader_.SkipField();
				break;
			}
		}
		// An empty Pharmacy sub-item still produces a non-null object, which ReadRole_General
		// relies on when it assigns only non-null results.
		if (value_ == null)
		{
			value_ = new global::rennotia.Role_General.Role_General_Pharmacy();
			ProtoBuf.ProtoReader.NoteObject(value_, reader_);
		}
		return value_;
	}
	/// <summary>
	/// Writes the general's id, then each nested part as a length-delimited sub-item, then the
	/// potion string and the army soul points, in field order 1 to 11.
	/// </summary>
	private static void WriteRole_General(global::rennotia.Role_General value_, ProtoBuf.ProtoWriter writer_)
	{
		global::System.Type type = value_.GetType();
		if (type != typeof(global::rennotia.Role_General)) { ThrowUnexpectedSubtype(typeof(global::rennotia.Role_General), type); }
		// The id is written on every call, zero included, as an int64 varint on field 1.
		long generalListId = value_.generalListId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer_);
		ProtoBuf.ProtoWriter.WriteInt64(generalListId, writer_);
		global::rennotia.Role_General.Role_General_Base roleGeneralBase = value_.roleGeneralBase;
		// One token variable serves all sub-items; this works because each StartSubItem is closed
		// by its EndSubItem before the next one begins.
		global::ProtoBuf.SubItemToken token;
		// A null nested object writes no field at all, so the reader leaves that member as it was.
		if (roleGeneralBase != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer_);
			// StartSubItem reserves the length for field 2 and EndSubItem fills it in after
			// WriteRole_General_Base finishes, so the nested write must happen between the two
			// calls.
			token = ProtoBuf.ProtoWriter.StartSubItem(roleGeneralBase, writer_);
			WriteRole_General_Base(roleGeneralBase, writer_);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer_);
		}
		global::rennotia.Role_General.Role_General_Degree roleGeneralDegree = value_.roleGeneralDegree;
		if (roleGeneralDegree != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer_);
			token = ProtoBuf.ProtoWriter.StartSubItem(roleGeneralDegree, writer_);
			WriteRole_General_Degree(roleGeneralDegree, writer_);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer_);
		}
		global::rennotia.Role_General.Role_General_Property roleGeneralProperty = value_.roleGeneralProperty;
		if (roleGeneralProperty != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer_);
			token = ProtoBuf.ProtoWriter.StartSubItem(roleGeneralProperty, writer_);
			WriteRole_General_Property(roleGeneralProperty, writer_);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer_);
		}
		global::rennotia.Role_General.Role_General_Skill roleGeneralSkill = value_.roleGeneralSkill;
		if (roleGeneralSkill != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer_);
			token = ProtoBuf.ProtoWriter.StartSubItem(roleGeneralSkill, writer_);
			WriteRole_General_Skill(roleGeneralSkill, writer_);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer_);
		}
		// Every element of the equipment list becomes its own field-6 sub-item; a null list writes
		// nothing.
		global::System.Collections.Generic.List<global::rennotia.Item_Pack> roleGeneralEquipmentList = value_.roleGeneralEquipmentList;
		if (roleGeneralEquipmentList != null)
		{
			global::System.Collections.Generic.List<global::rennotia.Item_Pack> items = roleGeneralEquipmentList;
			global::System.Collections.Generic.List<global::rennotia.Item_Pack>.Enumerator enumerator = items.GetEnumerator();
			// The try/finally makes sure the list enumerator is disposed even if writing an
			// element throws.
			try
			{
				while (enumerator.MoveNext())
				{
					global::rennotia.Item_Pack current = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer_);
					token = ProtoBuf.ProtoWriter.StartSubItem(current, writer_);
					WriteItem_Pack(current, writer_);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer_);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		// The army soul list uses the same layout as equipment but on field 7, so the two lists
		// stay separate on the wire.
		global::System.Collections.Generic.List<global::rennotia.Item_Pack> roleGeneralArmySoulList = value_.roleGeneralArmySoulList;
		if (roleGeneralArmySoulList != null)
		{
			global::System.Collections.Generic.List<global::rennotia.Item_Pack> items = roleGeneralArmySoulList;
			global::System.Collections.Generic.List<global::rennotia.Item_Pack>.Enumerator enumerator = items.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					global::rennotia.Item_Pack current = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer_);
					token = ProtoBuf.ProtoWriter.StartSubItem(current, writer_);
					WriteItem_Pack(current, writer_);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer_);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		// Culture and Pharmacy go on fields 8 and 9, after both lists, with the same null check
		// and sub-item framing as fields 2 to 5.
		global::rennotia.Role_General.Role_General_Culture roleGeneralCulture = value_.roleGeneralCulture;
		if (roleGeneralCulture != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer_);
			token = ProtoBuf.ProtoWriter.StartSubItem(roleGeneralCulture, writer_);
			WriteRole_General_Culture(roleGeneralCulture, writer_);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer_);
		}
		global::rennotia.Role_General.Role_General_Pharmacy roleGeneralPharmacy = value_.roleGeneralPharmacy;
		if (roleGeneralPharmacy != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer_);
			token = ProtoBuf.ProtoWriter.StartSubItem(roleGeneralPharmacy, writer_);
			WriteRole_General_Pharmacy(roleGeneralPharmacy, writer_);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer_);
		}
		// Both null and the empty string are omitted, so a reader never sees an empty field 10.
		string usedPotionNumList = value_.usedPotionNumList;
		if (usedPotionNumList != null && usedPotionNumList != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer_);
			ProtoBuf.ProtoWriter.WriteString(usedPotionNumList, writer_);
		}
		// Zero is omitted here, unlike the Culture and Pharmacy ints; reading into an existing
		// object whose armySoulPoint is 5 from a stream written with 0 leaves it at 5.
		int armySoulPoint = value_.armySoulPoint;
		if (armySoulPoint != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer_);
			ProtoBuf.ProtoWriter.WriteInt32(armySoulPoint, writer_);
		}
	}
	/// <summary>
	/// Reads a general field by field, nesting a sub-item read for fields 2 to 9 and reading
	/// scalars inline for 1, 10 and 11.
	/// </summary>
	private static global::rennotia.Role_General ReadRole_General(global::rennotia.Role_General value_, ProtoBuf.ProtoReader reader_)
	{
		int num;
		while ((num = reader_.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				// The id is read as int64 to match WriteInt64; a later field 1 overwrites an
				// earlier one.
				value_.generalListId = reader_.ReadInt64();
				break;
			case 2:
			{
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				// target holds the parent while the nested read runs, and the result is stored on
				// it afterward.
				global::rennotia.Role_General target = value_;
				// The current nested object is passed in, so a second field 2 merges into it field
				// by field instead of starting over.
				global::rennotia.Role_General.Role_General_Base existing = value_.roleGeneralBase;
				// StartSubItem reads the length prefix and limits the reader to it, so
				// ReadRole_General_Base stops at the end of its own bytes; EndSubItem then lifts
				// that limit.
				global::ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader_);
				global::rennotia.Role_General.Role_General_Base roleGeneralBase = ReadRole_General_Base(existing, reader_);
				ProtoBuf.ProtoReader.EndSubItem(token2, reader_);
				// The member is only replaced when the nested read returns an object, so a null
				// result never clears an existing value.
				if (roleGeneralBase != null)
				{
					target.roleGeneralBase = roleGeneralBase;
				}
				break;
			}
			case 3:
			{
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				global::rennotia.Role_General target = value_;
				global::rennotia.Role_General.Role_General_Degree existing = value_.roleGeneralDegree;
				global::ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(reader_);
				global::rennotia.Role_General.Role_General_Degree roleGeneralDegree = ReadRole_General_Degree(existing, reader_);
				ProtoBuf.ProtoReader.EndSubItem(token4, reader_);
				if (roleGeneralDegree != null)
				{
					target.roleGeneralDegree = roleGeneralDegree;
				}
				break;
			}
			case 4:
			{
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				global::rennotia.Role_General target = value_;
				global::rennotia.Role_General.Role_General_Property existing = value_.roleGeneralProperty;
				global::ProtoBuf.SubItemToken token6 = ProtoBuf.ProtoReader.StartSubItem(reader_);
				global::rennotia.Role_General.Role_General_Property roleGeneralProperty = ReadRole_General_Property(existing, reader_);
				ProtoBuf.ProtoReader.EndSubItem(token6, reader_);
				if (roleGeneralProperty != null)
				{
					target.roleGeneralProperty = roleGeneralProperty;
				}
				break;
			}
			case 5:
			{
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				global::rennotia.Role_General target = value_;
				global::rennotia.Role_General.Role_General_Skill existing = value_.roleGeneralSkill;
				global::ProtoBuf.SubItemToken token8 = ProtoBuf.ProtoReader.StartSubItem(reader_);
				// ReadRole_General_Skill always returns an instance, so this branch always assigns
				// for field 5.
				global::rennotia.Role_General.Role_General_Skill roleGeneralSkill = ReadRole_General_Skill(existing, reader_);
				ProtoBuf.ProtoReader.EndSubItem(token8, reader_);
				if (roleGeneralSkill != null)
				{
					target.roleGeneralSkill = roleGeneralSkill;
				}
				break;
			}
			case 6:
			{
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				// roleGeneralEquipmentList is a local reference; a new list is created only when
				// the object's list is null.
				global::System.Collections.Generic.List<global::rennotia.Item_Pack> roleGeneralEquipmentList = value_.roleGeneralEquipmentList;
				if (roleGeneralEquipmentList == null)
				{
					roleGeneralEquipmentList = new global::System.Collections.Generic.List<global::rennotia.Item_Pack>();
				}
				// field records the current number so the loop below gathers consecutive field-6
				// entries without returning to the switch.
				int field = reader_.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::rennotia.Item_Pack> list = roleGeneralEquipmentList;
					global::ProtoBuf.SubItemToken token10 = ProtoBuf.ProtoReader.StartSubItem(reader_);
					// Passing null makes ReadItem_Pack build a fresh element for every entry
					// instead of merging into an earlier one.
					global::rennotia.Item_Pack item = ReadItem_Pack(null, reader_);
					ProtoBuf.ProtoReader.EndSubItem(token10, reader_);
					list.Add(item);
				}
				while (reader_.TryReadFieldHeader(field));
				break;
			}
			case 7:
			{
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				global::System.Collections.Generic.List<global::rennotia.Item_Pack> roleGeneralArmySoulList = value_.roleGeneralArmySoulList;
				if (roleGeneralArmySoulList == null)
				{
					roleGeneralArmySoulList = new global::System.Collections.Generic.List<global::rennotia.Item_Pack>();
				}
				// Field 7 uses the same run-gathering loop as field 6, with its own list and field
				// number.
				int field2 = reader_.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::rennotia.Item_Pack> list2 = roleGeneralArmySoulList;
					global::ProtoBuf.SubItemToken token11 = ProtoBuf.ProtoReader.StartSubItem(reader_);
					global::rennotia.Item_Pack item2 = ReadItem_Pack(null, reader_);
					ProtoBuf.ProtoReader.EndSubItem(token11, reader_);
					list2.Add(item2);
				}
				while (reader_.TryReadFieldHeader(field2));
				break;
			}
			case 8:
			{
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				global::rennotia.Role_General target = value_;
				global::rennotia.Role_General.Role_General_Culture existing = value_.roleGeneralCulture;
				global::ProtoBuf.SubItemToken token12 = ProtoBuf.ProtoReader.StartSubItem(reader_);
				// Culture merges into the existing object, so values not present in the sub-item
				// keep their old values.
				global::rennotia.Role_General.Role_General_Culture roleGeneralCulture = ReadRole_General_Culture(existing, reader_);
				ProtoBuf.ProtoReader.EndSubItem(token12, reader_);
				if (roleGeneralCulture != null)
				{
					target.roleGeneralCulture = roleGeneralCulture;
				}
				break;
			}
			case 9:
			{
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				global::rennotia.Role_General target = value_;
				global::rennotia.Role_General.Role_General_Pharmacy existing = value_.roleGeneralPharmacy;
				global::ProtoBuf.SubItemToken token14 = ProtoBuf.ProtoReader.StartSubItem(reader_);
				// Pharmacy is read the same way; its reader skips unknown inner numbers, so extra
				// entries in the sub-item do not break this read.
				global::rennotia.Role_General.Role_General_Pharmacy roleGeneralPharmacy = ReadRole_General_Pharmacy(existing, reader_);
				ProtoBuf.ProtoReader.EndSubItem(token14, reader_);
				if (roleGeneralPharmacy != null)
				{
					target.roleGeneralPharmacy = roleGeneralPharmacy;
				}
				break;
			}
			case 10:
			{
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				global::rennotia.Role_General target = value_;
				// The string is read as length-delimited UTF-8; since the writer omits empty
				// strings, this case only runs when the sender had text.
				string usedPotionNumList = reader_.ReadString();
				// Assigning only a non-null result means an existing usedPotionNumList is never
				// cleared by this field.
				if (usedPotionNumList != null)
				{
					target.usedPotionNumList = usedPotionNumList;
				}
				break;
			}
			case 11:
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				// armySoulPoint is read as int32; when field 11 is absent the existing value is
				// kept, as noted for the writer.
				value_.armySoulPoint = reader_.ReadInt32();
				break;
			// Unknown field numbers are skipped, so fields beyond 11 do not interrupt the read.
			default:
				if (value_ == null)
				{
					value_ = new global::rennotia.Role_General();
					ProtoBuf.ProtoReader.NoteObject(value_, reader_);
				}
				reader_.SkipField();
				break;
			}
		}
		// An input with no fields still returns a new registered Role_General with its default
		// member values.
		if (value_ == null)
		{
			value_ = new global::rennotia.Role_General();
			ProtoBuf.ProtoReader.NoteObject(value_, reader_);
		}
		return value_;
	}
}
