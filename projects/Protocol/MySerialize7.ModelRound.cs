/*
 * Encodes and decodes a set of round-related response messages and their nested list entries with
 * protobuf-net's ProtoWriter and ProtoReader, one static method per direction and type; the
 * challenge response has only a reader here. Each writer rejects subclasses, then emits fields in
 * ascending field-number order, always writing field 1 and usually skipping zero numbers and null
 * or empty strings elsewhere. Each reader loops over field headers until ReadFieldHeader returns
 * zero or less, creates its target on the first header and registers it with NoteObject, assigns
 * known fields and skips unknown ones. Nested entries are handled by the parent: its writer wraps
 * each entry in StartSubItem/EndSubItem around the entry writer, and its reader calls the entry
 * reader with null between the matching reader calls. A reader that sees no fields still returns a
 * fresh default instance, never null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize7 : TypeModel
{
	/// <summary>
	/// Fills an existing response or builds one: errorCode is field 1, isSuc field 2,
	/// canChallengeNum field 3, rewards field 4 and score field 5. Scalar fields are plain
	/// assignments, so when a number appears twice the last occurrence wins.
	/// </summary>
	private static rennotia.GS2C_Model_Round_Challenge_Res ReadGS2C_Model_Round_Challenge_Res(rennotia.GS2C_Model_Round_Challenge_Res value, global::ProtoBuf.ProtoReader source)
	{
		for (;;)
		{
			// Each iteration consumes one field header; a result of zero or less marks the end of
			// this message or of the enclosing sub-item, which ends the loop.
			int num = source.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								// Unknown field numbers still force the instance into existence
								// before SkipField discards their payload, so the reader stays
								// aligned on the next header.
								if (value == null)
								{
									// The object is created lazily on the first header, not up
									// front, so a caller-supplied instance is reused; NoteObject
									// registers the new instance with the reader before any field
									// is assigned.
									rennotia.GS2C_Model_Round_Challenge_Res instance = new rennotia.GS2C_Model_Round_Challenge_Res();
									global::ProtoBuf.ProtoReader.NoteObject(instance, source);
									value = instance;
								}
								source.SkipField();
							}
							else
							{
								if (value == null)
								{
									rennotia.GS2C_Model_Round_Challenge_Res instance2 = new rennotia.GS2C_Model_Round_Challenge_Res();
									global::ProtoBuf.ProtoReader.NoteObject(instance2, source);
									value = instance2;
								}
								// When the object already holds a list, new scores are appended to
								// it rather than replacing it, so repeated occurrences of field 5
								// accumulate.
								List<int> score = value.score;
								bool flag = score == null;
								List<int> collection;
								if (flag)
								{
									List<int> list = new List<int>();
									collection = list;
								}
								else
								{
									collection = score;
								}
								// Field 5 may arrive packed or unpacked. Packed, [7, 300] is the
								// tag 0x2A, length 3, then varints 0x07 0xAC 0x02; unpacked, the
								// same values are 0x28 0x07 0x28 0xAC 0x02, one header per value.
								bool flag2 = source.WireType == WireType.String;
								if (flag2)
								{
									global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
									// HasSubValue keeps returning true until the length prefix
									// read by StartSubItem is used up, so every varint inside the
									// packed block is read and nothing beyond it.
									while (global::ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source))
									{
										collection.Add(source.ReadInt32());
									}
									global::ProtoBuf.ProtoReader.EndSubItem(token, source);
								}
								else
								{
									// In the unpacked form the header for the first value is
									// already consumed; TryReadFieldHeader takes the next header
									// only when it repeats field 5, so a run of consecutive values
									// is read in one pass and any other header is left for the
									// outer loop.
									int fieldNumber = source.FieldNumber;
									do
									{
										collection.Add(source.ReadInt32());
									}
									while (source.TryReadFieldHeader(fieldNumber));
								}
							}
						}
						else
						{
							if (value == null)
							{
								rennotia.GS2C_Model_Round_Challenge_Res instance3 = new rennotia.GS2C_Model_Round_Challenge_Res();
								global::ProtoBuf.ProtoReader.NoteObject(instance3, source);
								value = instance3;
							}
							List<rennotia.GS2C_Model_Round_Challenge_Res.ModelRoundReward> rewards = value.rewards;
							bool flag3 = rewards == null;
							List<rennotia.GS2C_Model_Round_Challenge_Res.ModelRoundReward> list2;
							if (flag3)
							{
								List<rennotia.GS2C_Model_Round_Challenge_Res.ModelRoundReward> instance4 = new List<rennotia.GS2C_Model_Round_Challenge_Res.ModelRoundReward>();
								list2 = instance4;
							}
							else
							{
								list2 = rewards;
							}
							// Rewards are nested messages, so unlike score there is no packed
							// branch: each entry carries its own field-4 header and length prefix,
							// and consecutive entries are gathered by the TryReadFieldHeader loop.
							int fieldNumber2 = source.FieldNumber;
							do
							{
								List<rennotia.GS2C_Model_Round_Challenge_Res.ModelRoundReward> list3 = list2;
								global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
								// Passing null makes ReadModelRoundReward build a new entry each
								// time; StartSubItem and EndSubItem bound it to its length prefix
								// so it cannot read into the next field.
								rennotia.GS2C_Model_Round_Challenge_Res.ModelRoundReward item = MySerialize7.ReadModelRoundReward(null, source);
								global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
								list3.Add(item);
							}
							while (source.TryReadFieldHeader(fieldNumber2));
						}
					}
					else
					{
						if (value == null)
						{
							rennotia.GS2C_Model_Round_Challenge_Res instance5 = new rennotia.GS2C_Model_Round_Challenge_Res();
							global::ProtoBuf.ProtoReader.NoteObject(instance5, source);
							value = instance5;
						}
						value.canChallengeNum = source.ReadInt32();
					}
				}
				else
				{
					if (value == null)
					{
						rennotia.GS2C_Model_Round_Challenge_Res instance6 = new rennotia.GS2C_Model_Round_Challenge_Res();
						global::ProtoBuf.ProtoReader.NoteObject(instance6, source);
						value = instance6;
					}
					value.isSuc = source.ReadBoolean();
				}
			}
			else
			{
				if (value == null)
				{
					rennotia.GS2C_Model_Round_Challenge_Res instance7 = new rennotia.GS2C_Model_Round_Challenge_Res();
					global::ProtoBuf.ProtoReader.NoteObject(instance7, source);
					value = instance7;
				}
				value.errorCode = source.ReadInt32();
			}
		}
		// Reached when the input had no fields at all (for example a zero-length message); a
		// default instance is still created and registered, so callers never receive null.
		bool flag4 = value == null;
		if (flag4)
		{
			rennotia.GS2C_Model_Round_Challenge_Res instance8 = new rennotia.GS2C_Model_Round_Challenge_Res();
			global::ProtoBuf.ProtoReader.NoteObject(instance8, source);
			value = instance8;
		}
		return value;
	}

	/// <summary>
	/// Field 1 (errorCode) is written unconditionally; fields 2 to 6 only when non-zero, in
	/// ascending order, with roleGirlId as a 64-bit varint.
	/// </summary>
	private static void WriteGS2C_Model_Round_Enter_Res(rennotia.GS2C_Model_Round_Enter_Res value, global::ProtoBuf.ProtoWriter writer)
	{
		// Only the exact type is accepted; a derived type would have members this layout cannot
		// encode, so ThrowUnexpectedSubtype throws before anything is written.
		bool flag = value.GetType() != typeof(rennotia.GS2C_Model_Round_Enter_Res);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Model_Round_Enter_Res), value.GetType());
		}
		// A zero errorCode still produces bytes: the header 0x08 followed by 0x00, so field 1 is
		// always present on the wire.
		int errorCode = value.errorCode;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
		long roleGirlId = value.roleGirlId;
		// A zero value is omitted entirely. With roleGirlId 0, needScore 0 and themeId 3, only
		// field 1 and then field 4 (0x20 0x03) are emitted, and the reader leaves the omitted
		// fields as the instance was constructed.
		bool flag2 = roleGirlId != 0L;
		if (flag2)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt64(roleGirlId, writer);
		}
		int needScore = value.needScore;
		bool flag3 = needScore != 0;
		if (flag3)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(needScore, writer);
		}
		int themeId = value.themeId;
		bool flag4 = themeId != 0;
		if (flag4)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(themeId, writer);
		}
		int levelId = value.levelId;
		bool flag5 = levelId != 0;
		if (flag5)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(levelId, writer);
		}
		int roundType = value.roundType;
		bool flag6 = roundType != 0;
		if (flag6)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(roundType, writer);
		}
	}

	/// <summary>
	/// Reads fields 1 to 6 back into the members WriteGS2C_Model_Round_Enter_Res writes them from;
	/// any other number is skipped, and the order of arrival does not matter.
	/// </summary>
	private static rennotia.GS2C_Model_Round_Enter_Res ReadGS2C_Model_Round_Enter_Res(rennotia.GS2C_Model_Round_Enter_Res value, global::ProtoBuf.ProtoReader source)
	{
		for (;;)
		{
			int num = source.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (num != 6)
								{
									if (value == null)
									{
										rennotia.GS2C_Model_Round_Enter_Res instance = new rennotia.GS2C_Model_Round_Enter_Res();
										global::ProtoBuf.ProtoReader.NoteObject(instance, source);
										value = instance;
									}
									source.SkipField();
								}
								else
								{
									if (value == null)
									{
										rennotia.GS2C_Model_Round_Enter_Res instance2 = new rennotia.GS2C_Model_Round_Enter_Res();
										global::ProtoBuf.ProtoReader.NoteObject(instance2, source);
										value = instance2;
									}
									value.roundType = source.ReadInt32();
								}
							}
							else
							{
								if (value == null)
								{
									rennotia.GS2C_Model_Round_Enter_Res instance3 = new rennotia.GS2C_Model_Round_Enter_Res();
									global::ProtoBuf.ProtoReader.NoteObject(instance3, source);
									value = instance3;
								}
								value.levelId = source.ReadInt32();
							}
						}
						else
						{
							if (value == null)
							{
								rennotia.GS2C_Model_Round_Enter_Res instance4 = new rennotia.GS2C_Model_Round_Enter_Res();
								global::ProtoBuf.ProtoReader.NoteObject(instance4, source);
								value = instance4;
							}
							value.themeId = source.ReadInt32();
						}
					}
					else
					{
						if (value == null)
						{
							rennotia.GS2C_Model_Round_Enter_Res instance5 = new rennotia.GS2C_Model_Round_Enter_Res();
							global::ProtoBuf.ProtoReader.NoteObject(instance5, source);
							value = instance5;
						}
						value.needScore = source.ReadInt32();
					}
				}
				else
				{
					if (value == null)
					{
						rennotia.GS2C_Model_Round_Enter_Res instance6 = new rennotia.GS2C_Model_Round_Enter_Res();
						global::ProtoBuf.ProtoReader.NoteObject(instance6, source);
						value = instance6;
					}
					// Field 2 is read as Int64 to match the WriteInt64 on the writing side;
					// reading it as Int32 would fail for ids beyond the 32-bit range.
					value.roleGirlId = source.ReadInt64();
				}
			}
			else
			{
				if (value == null)
				{
					rennotia.GS2C_Model_Round_Enter_Res instance7 = new rennotia.GS2C_Model_Round_Enter_Res();
					global::ProtoBuf.ProtoReader.NoteObject(instance7, source);
					value = instance7;
				}
				value.errorCode = source.ReadInt32();
			}
		}
		bool flag = value == null;
		if (flag)
		{
			rennotia.GS2C_Model_Round_Enter_Res instance8 = new rennotia.GS2C_Model_Round_Enter_Res();
			global::ProtoBuf.ProtoReader.NoteObject(instance8, source);
			value = instance8;
		}
		return value;
	}

	/// <summary>
	/// Writes one list entry for WriteGS2C_Model_Round_Invite_List_Res, which has already opened
	/// the length-prefixed sub-item around this call.
	/// </summary>
	private static void WritecanInviteGirl(rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl value, global::ProtoBuf.ProtoWriter writer)
	{
		bool flag = value.GetType() != typeof(rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl), value.GetType());
		}
		// friendType is the only field always written, even when zero; the numeric fields 2, 5 and
		// 6 are omitted at zero.
		int friendType = value.friendType;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(friendType, writer);
		long friendId = value.friendId;
		bool flag2 = friendId != 0L;
		if (flag2)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt64(friendId, writer);
		}
		string friendName = value.friendName;
		// Strings are omitted when null or empty, so the reader cannot tell a null name from an
		// empty one: both arrive as absent and leave the member untouched.
		bool flag3 = friendName != null && !(friendName == "");
		if (flag3)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(friendName, writer);
		}
		string friendIcon = value.friendIcon;
		bool flag4 = friendIcon != null && !(friendIcon == "");
		if (flag4)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(friendIcon, writer);
		}
		int girlId = value.girlId;
		bool flag5 = girlId != 0;
		if (flag5)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(girlId, writer);
		}
		long roleGirlId = value.roleGirlId;
		bool flag6 = roleGirlId != 0L;
		if (flag6)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt64(roleGirlId, writer);
		}
		string girlName = value.girlName;
		bool flag7 = girlName != null && !(girlName == "");
		if (flag7)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(girlName, writer);
		}
		string girlCloth = value.girlCloth;
		bool flag8 = girlCloth != null && !(girlCloth == "");
		if (flag8)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(girlCloth, writer);
		}
	}

	/// <summary>
	/// Same field layout as WritecanInviteGirl, dispatched with a switch; each known case ends in
	/// continue, so only numbers outside 1 to 8 reach the code after the switch.
	/// </summary>
	private static rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl ReadcanInviteGirl(rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl value, global::ProtoBuf.ProtoReader source)
	{
		for (;;)
		{
			int num = source.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			switch (num)
			{
			case 1:
				if (value == null)
				{
					rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl instance3 = new rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl();
					global::ProtoBuf.ProtoReader.NoteObject(instance3, source);
					value = instance3;
				}
				value.friendType = source.ReadInt32();
				continue;
			case 2:
				if (value == null)
				{
					rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl instance4 = new rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl();
					global::ProtoBuf.ProtoReader.NoteObject(instance4, source);
					value = instance4;
				}
				value.friendId = source.ReadInt64();
				continue;
			case 3:
			{
				if (value == null)
				{
					rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl instance5 = new rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl();
					global::ProtoBuf.ProtoReader.NoteObject(instance5, source);
					value = instance5;
				}
				// A null result leaves the member as it was, so only a string actually read
				// replaces it.
				string text2 = source.ReadString();
				if (text2 != null)
				{
					value.friendName = text2;
				}
				continue;
			}
			case 4:
			{
				if (value == null)
				{
					rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl instance6 = new rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl();
					global::ProtoBuf.ProtoReader.NoteObject(instance6, source);
					value = instance6;
				}
				string text3 = source.ReadString();
				if (text3 != null)
				{
					value.friendIcon = text3;
				}
				continue;
			}
			case 5:
				if (value == null)
				{
					rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl instance7 = new rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl();
					global::ProtoBuf.ProtoReader.NoteObject(instance7, source);
					value = instance7;
				}
				value.girlId = source.ReadInt32();
				continue;
			case 6:
				if (value == null)
				{
					rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl instance8 = new rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl();
					global::ProtoBuf.ProtoReader.NoteObject(instance8, source);
					value = instance8;
				}
				value.roleGirlId = source.ReadInt64();
				continue;
			case 7:
			{
				if (value == null)
				{
					rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl instance9 = new rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl();
					global::ProtoBuf.ProtoReader.NoteObject(instance9, source);
					value = instance9;
				}
				string text4 = source.ReadString();
				if (text4 != null)
				{
					value.girlName = text4;
				}
				continue;
			}
			case 8:
			{
				if (value == null)
				{
					rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl instance2 = new rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl();
					global::ProtoBuf.ProtoReader.NoteObject(instance2, source);
					value = instance2;
				}
				string text = source.ReadString();
				if (text != null)
				{
					value.girlCloth = text;
				}
				continue;
			}
			}
			// Reached only for field numbers the switch does not list; the payload is skipped so
			// later fields still decode.
			if (value == null)
			{
				rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl instance = new rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				value = instance;
			}
			source.SkipField();
		}
		bool flag14 = value == null;
		if (flag14)
		{
			rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl instance10 = new rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl();
			global::ProtoBuf.ProtoReader.NoteObject(instance10, source);
			value = instance10;
		}
		return value;
	}

	/// <summary>
	/// errorCode is always written as field 1; each friendLis entry becomes its own field-2 record,
	/// in list order.
	/// </summary>
	private static void WriteGS2C_Model_Round_Invite_List_Res(rennotia.GS2C_Model_Round_Invite_List_Res value, global::ProtoBuf.ProtoWriter writer)
	{
		bool flag = value.GetType() != typeof(rennotia.GS2C_Model_Round_Invite_List_Res);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Model_Round_Invite_List_Res), value.GetType());
		}
		int errorCode = value.errorCode;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
		List<rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl> friendLis = value.friendLis;
		// A null list and an empty list both produce no field 2, so a reader sees the same bytes
		// for either.
		bool flag2 = friendLis != null;
		if (flag2)
		{
			List<rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl> list = friendLis;
			using (List<rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl instance = enumerator.Current;
					// Every entry gets its own header with the length-delimited wire type, and
					// StartSubItem/EndSubItem produce the length prefix around the bytes
					// WritecanInviteGirl emits.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(instance, writer);
					MySerialize7.WritecanInviteGirl(instance, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
	}

	/// <summary>
	/// Reads errorCode and the friendLis entries; field 2 may appear in several separate runs and
	/// each run is appended in order.
	/// </summary>
	private static rennotia.GS2C_Model_Round_Invite_List_Res ReadGS2C_Model_Round_Invite_List_Res(rennotia.GS2C_Model_Round_Invite_List_Res value, global::ProtoBuf.ProtoReader source)
	{
		for (;;)
		{
			int num = source.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num != 1)
			{
				if (num != 2)
				{
					bool flag = value == null;
					if (flag)
					{
						rennotia.GS2C_Model_Round_Invite_List_Res instance = new rennotia.GS2C_Model_Round_Invite_List_Res();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						value = instance;
					}
					source.SkipField();
				}
				else
				{
					bool flag2 = value == null;
					if (flag2)
					{
						rennotia.GS2C_Model_Round_Invite_List_Res instance2 = new rennotia.GS2C_Model_Round_Invite_List_Res();
						global::ProtoBuf.ProtoReader.NoteObject(instance2, source);
						value = instance2;
					}
					// When the object already holds a list, new entries are appended after its
					// existing items instead of replacing them.
					List<rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl> friendLis = value.friendLis;
					bool flag3 = friendLis == null;
					List<rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl> list;
					if (flag3)
					{
						List<rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl> instance3 = new List<rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl>();
						list = instance3;
					}
					else
					{
						list = friendLis;
					}
					// The first entry's header is already consumed; TryReadFieldHeader only
					// continues while the next header is field 2 again, leaving any other header
					// to the outer loop.
					int fieldNumber = source.FieldNumber;
					do
					{
						List<rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl> list2 = list;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// A null target makes ReadcanInviteGirl create a new entry per record, and
						// the sub-item bounds stop it at the entry's length prefix.
						rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl item = MySerialize7.ReadcanInviteGirl(null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						list2.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
			}
			else
			{
				bool flag4 = value == null;
				if (flag4)
				{
					rennotia.GS2C_Model_Round_Invite_List_Res instance4 = new rennotia.GS2C_Model_Round_Invite_List_Res();
					global::ProtoBuf.ProtoReader.NoteObject(instance4, source);
					value = instance4;
				}
				value.errorCode = source.ReadInt32();
			}
		}
		bool flag5 = value == null;
		if (flag5)
		{
			rennotia.GS2C_Model_Round_Invite_List_Res instance5 = new rennotia.GS2C_Model_Round_Invite_List_Res();
			global::ProtoBuf.ProtoReader.NoteObject(instance5, source);
			value = instance5;
		}
		return value;
	}

	/// <summary>
	/// Unlike the other writers here, all four fields are written even when zero or false, so every
	/// RoundInfo record has at least four headers on the wire.
	/// </summary>
	private static void WriteRoundInfo(rennotia.GS2C_Model_Round_List_Res.RoundInfo value, global::ProtoBuf.ProtoWriter writer)
	{
		bool flag = value.GetType() != typeof(rennotia.GS2C_Model_Round_List_Res.RoundInfo);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Model_Round_List_Res.RoundInfo), value.GetType());
		}
		int themeId = value.themeId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(themeId, writer);
		int levelId = value.levelId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(levelId, writer);
		bool canEnter = value.canEnter;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		// The boolean goes out as a varint, 0 for false and 1 for true, under the header 0x18.
		global::ProtoBuf.ProtoWriter.WriteBoolean(canEnter, writer);
		int canEnterCount = value.canEnterCount;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(canEnterCount, writer);
	}

	/// <summary>
	/// Reads themeId, levelId, canEnter and canEnterCount from fields 1 to 4 and skips any other
	/// number; a later duplicate overwrites the earlier value.
	/// </summary>
	private static rennotia.GS2C_Model_Round_List_Res.RoundInfo ReadRoundInfo(rennotia.GS2C_Model_Round_List_Res.RoundInfo value, global::ProtoBuf.ProtoReader source)
	{
		for (;;)
		{
			int num = source.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							bool flag = value == null;
							if (flag)
							{
								rennotia.GS2C_Model_Round_List_Res.RoundInfo instance = new rennotia.GS2C_Model_Round_List_Res.RoundInfo();
								global::ProtoBuf.ProtoReader.NoteObject(instance, source);
								value = instance;
							}
							source.SkipField();
						}
						else
						{
							bool flag2 = value == null;
							if (flag2)
							{
								rennotia.GS2C_Model_Round_List_Res.RoundInfo instance2 = new rennotia.GS2C_Model_Round_List_Res.RoundInfo();
								global::ProtoBuf.ProtoReader.NoteObject(instance2, source);
								value = instance2;
							}
							value.canEnterCount = source.ReadInt32();
						}
					}
					else
					{
						bool flag3 = value == null;
						if (flag3)
						{
							rennotia.GS2C_Model_Round_List_Res.RoundInfo instance3 = new rennotia.GS2C_Model_Round_List_Res.RoundInfo();
							global::ProtoBuf.ProtoReader.NoteObject(instance3, source);
							value = instance3;
						}
						value.canEnter = source.ReadBoolean();
					}
				}
				else
				{
					bool flag4 = value == null;
					if (flag4)
					{
						rennotia.GS2C_Model_Round_List_Res.RoundInfo instance4 = new rennotia.GS2C_Model_Round_List_Res.RoundInfo();
						global::ProtoBuf.ProtoReader.NoteObject(instance4, source);
						value = instance4;
					}
					value.levelId = source.ReadInt32();
				}
			}
			else
			{
				bool flag5 = value == null;
				if (flag5)
				{
					rennotia.GS2C_Model_Round_List_Res.RoundInfo instance5 = new rennotia.GS2C_Model_Round_List_Res.RoundInfo();
					global::ProtoBuf.ProtoReader.NoteObject(instance5, source);
					value = instance5;
				}
				value.themeId = source.ReadInt32();
			}
		}
		bool flag6 = value == null;
		if (flag6)
		{
			rennotia.GS2C_Model_Round_List_Res.RoundInfo instance6 = new rennotia.GS2C_Model_Round_List_Res.RoundInfo();
			global::ProtoBuf.ProtoReader.NoteObject(instance6, source);
			value = instance6;
		}
		return value;
	}

	/// <summary>
	/// errorCode is always written, roundType only when non-zero, and each roundInfo entry follows
	/// as a separate field-3 record.
	/// </summary>
	private static void WriteGS2C_Model_Round_List_Res(rennotia.GS2C_Model_Round_List_Res value, global::ProtoBuf.ProtoWriter writer)
	{
		bool flag = value.GetType() != typeof(rennotia.GS2C_Model_Round_List_Res);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Model_Round_List_Res), value.GetType());
		}
		int errorCode = value.errorCode;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
		int roundType = value.roundType;
		bool flag2 = roundType != 0;
		if (flag2)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(roundType, writer);
		}
		List<rennotia.GS2C_Model_Round_List_Res.RoundInfo> roundInfo = value.roundInfo;
		// A null list writes nothing for field 3, exactly like an empty one.
		bool flag3 = roundInfo != null;
		if (flag3)
		{
			List<rennotia.GS2C_Model_Round_List_Res.RoundInfo> list = roundInfo;
			using (List<rennotia.GS2C_Model_Round_List_Res.RoundInfo>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					rennotia.GS2C_Model_Round_List_Res.RoundInfo instance = enumerator.Current;
					// Each entry is length-delimited; WriteRoundInfo runs inside the sub-item so
					// its fields are counted in that entry's length prefix.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(instance, writer);
					MySerialize7.WriteRoundInfo(instance, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
	}

	/// <summary>
	/// Field 1 is errorCode, 2 roundType, 3 the roundInfo entries; runs of field 3 are appended in
	/// arrival order.
	/// </summary>
	private static rennotia.GS2C_Model_Round_List_Res ReadGS2C_Model_Round_List_Res(rennotia.GS2C_Model_Round_List_Res value, global::ProtoBuf.ProtoReader source)
	{
		for (;;)
		{
			int num = source.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						bool flag = value == null;
						if (flag)
						{
							rennotia.GS2C_Model_Round_List_Res instance = new rennotia.GS2C_Model_Round_List_Res();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						source.SkipField();
					}
					else
					{
						bool flag2 = value == null;
						if (flag2)
						{
							rennotia.GS2C_Model_Round_List_Res instance2 = new rennotia.GS2C_Model_Round_List_Res();
							global::ProtoBuf.ProtoReader.NoteObject(instance2, source);
							value = instance2;
						}
						List<rennotia.GS2C_Model_Round_List_Res.RoundInfo> roundInfo = value.roundInfo;
						bool flag3 = roundInfo == null;
						List<rennotia.GS2C_Model_Round_List_Res.RoundInfo> list;
						if (flag3)
						{
							List<rennotia.GS2C_Model_Round_List_Res.RoundInfo> instance3 = new List<rennotia.GS2C_Model_Round_List_Res.RoundInfo>();
							list = instance3;
						}
						else
						{
							list = roundInfo;
						}
						// Consecutive field-3 records are read in this inner loop; a different
						// header ends it and is handled by the next outer iteration.
						int fieldNumber = source.FieldNumber;
						do
						{
							List<rennotia.GS2C_Model_Round_List_Res.RoundInfo> list2 = list;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							// Passing null gives each record its own RoundInfo instance.
							rennotia.GS2C_Model_Round_List_Res.RoundInfo item = MySerialize7.ReadRoundInfo(null, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							list2.Add(item);
						}
						while (source.TryReadFieldHeader(fieldNumber));
					}
				}
				else
				{
					bool flag4 = value == null;
					if (flag4)
					{
						rennotia.GS2C_Model_Round_List_Res instance4 = new rennotia.GS2C_Model_Round_List_Res();
						global::ProtoBuf.ProtoReader.NoteObject(instance4, source);
						value = instance4;
					}
					value.roundType = source.ReadInt32();
				}
			}
			else
			{
				bool flag5 = value == null;
				if (flag5)
				{
					rennotia.GS2C_Model_Round_List_Res instance5 = new rennotia.GS2C_Model_Round_List_Res();
					global::ProtoBuf.ProtoReader.NoteObject(instance5, source);
					value = instance5;
				}
				value.errorCode = source.ReadInt32();
			}
		}
		bool flag6 = value == null;
		if (flag6)
		{
			rennotia.GS2C_Model_Round_List_Res instance6 = new rennotia.GS2C_Model_Round_List_Res();
			global::ProtoBuf.ProtoReader.NoteObject(instance6, source);
			value = instance6;
		}
		return value;
	}

	/// <summary>
	/// The message has a single field, errorCode, written under field 1 even when it is zero.
	/// </summary>
	private static void WriteGS2C_Model_Round_Share_Res(rennotia.GS2C_Model_Round_Share_Res value, global::ProtoBuf.ProtoWriter writer)
	{
		bool flag = value.GetType() != typeof(rennotia.GS2C_Model_Round_Share_Res);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Model_Round_Share_Res), value.GetType());
		}
		int errorCode = value.errorCode;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
	}

	/// <summary>
	/// Only field 1 is recognised; every other field is skipped, and an empty input still yields a
	/// default instance.
	/// </summary>
	private static rennotia.GS2C_Model_Round_Share_Res ReadGS2C_Model_Round_Share_Res(rennotia.GS2C_Model_Round_Share_Res value, global::ProtoBuf.ProtoReader source)
	{
		for (;;)
		{
			int num = source.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num != 1)
			{
				bool flag = value == null;
				if (flag)
				{
					rennotia.GS2C_Model_Round_Share_Res instance = new rennotia.GS2C_Model_Round_Share_Res();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					value = instance;
				}
				source.SkipField();
			}
			else
			{
				bool flag2 = value == null;
				if (flag2)
				{
					rennotia.GS2C_Model_Round_Share_Res instance2 = new rennotia.GS2C_Model_Round_Share_Res();
					global::ProtoBuf.ProtoReader.NoteObject(instance2, source);
					value = instance2;
				}
				value.errorCode = source.ReadInt32();
			}
		}
		bool flag3 = value == null;
		if (flag3)
		{
			rennotia.GS2C_Model_Round_Share_Res instance3 = new rennotia.GS2C_Model_Round_Share_Res();
			global::ProtoBuf.ProtoReader.NoteObject(instance3, source);
			value = instance3;
		}
		return value;
	}

	/// <summary>
	/// Same single-field shape as the share response: errorCode is always written as field 1.
	/// </summary>
	private static void WriteGS2C_Multiple_Login_Res(rennotia.GS2C_Multiple_Login_Res value, global::ProtoBuf.ProtoWriter writer)
	{
		bool flag = value.GetType() != typeof(rennotia.GS2C_Multiple_Login_Res);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Multiple_Login_Res), value.GetType());
		}
		int errorCode = value.errorCode;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
	}

	/// <summary>
	/// Mirrors WriteGS2C_Multiple_Login_Res: field 1 sets errorCode, other fields are skipped, and
	/// repeated field-1 occurrences leave the last one.
	/// </summary>
	private static rennotia.GS2C_Multiple_Login_Res ReadGS2C_Multiple_Login_Res(rennotia.GS2C_Multiple_Login_Res value, global::ProtoBuf.ProtoReader source)
	{
		for (;;)
		{
			int num = source.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num != 1)
			{
				bool flag = value == null;
				if (flag)
				{
					rennotia.GS2C_Multiple_Login_Res instance = new rennotia.GS2C_Multiple_Login_Res();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					value = instance;
				}
				source.SkipField();
			}
			else
			{
				bool flag2 = value == null;
				if (flag2)
				{
					rennotia.GS2C_Multiple_Login_Res instance2 = new rennotia.GS2C_Multiple_Login_Res();
					global::ProtoBuf.ProtoReader.NoteObject(instance2, source);
					value = instance2;
				}
				value.errorCode = source.ReadInt32();
			}
		}
		// With no fields read, the object is still created and registered so the caller gets a
		// non-null result.
		bool flag3 = value == null;
		if (flag3)
		{
			rennotia.GS2C_Multiple_Login_Res instance3 = new rennotia.GS2C_Multiple_Login_Res();
			global::ProtoBuf.ProtoReader.NoteObject(instance3, source);
			value = instance3;
		}
		return value;
	}
}
