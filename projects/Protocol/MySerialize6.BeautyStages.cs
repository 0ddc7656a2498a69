/*
 * Converts several response message types to and from protobuf wire format by hand, as part of a
 * protobuf-net TypeModel. Each Write method emits field headers and values in field-number order.
 * Each Read method loops over incoming headers until the reader reports none left, dispatching on
 * the field number and skipping numbers it does not know. Nested messages and list elements go
 * through other Read/Write helpers of the same class, bracketed by StartSubItem/EndSubItem so
 * lengths line up on both sides. Readers create their target object on the first field and
 * register it with NoteObject, and return a fresh registered object even for empty input.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;
using System;
using System.Collections.Generic;

public sealed partial class MySerialize6 : TypeModel
{
	/// <summary>
	/// Fills object2, or a new instance when null, from the current message. Field 1 sets
	/// errorCode, field 2 carries repeated PassRecord sub-messages, and any other number is
	/// skipped, so unexpected fields do not stop parsing.
	/// </summary>
	private static GS2C_Beauty_First_Stage_Pass_Record_Res ReadGS2C_Beauty_First_Stage_Pass_Record_Res(GS2C_Beauty_First_Stage_Pass_Record_Res object2, ProtoReader protoReader)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
		// ends the loop; a positive result is the field number just read.
		while ((num = protoReader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					// Each branch creates object2 on demand and registers it with NoteObject
					// before using it, so the reader's object tracking sees the instance as soon
					// as it exists.
					if (object2 == null)
					{
						object2 = new GS2C_Beauty_First_Stage_Pass_Record_Res();
						ProtoReader.NoteObject(object2, protoReader);
					}
					// SkipField consumes the unknown field's payload according to its wire type,
					// so the next header read starts at the right byte.
					protoReader.SkipField();
				}
				else
				{
					if (object2 == null)
					{
						object2 = new GS2C_Beauty_First_Stage_Pass_Record_Res();
						ProtoReader.NoteObject(object2, protoReader);
					}
					// When object2.record already holds a list, elements are appended to it rather
					// than replacing it.
					List<GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord> list = object2.record;
					if (list == null)
					{
						list = new List<GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord>();
					}
					// The current field number is kept so TryReadFieldHeader below accepts only a
					// following header with that same number; the first different header is left
					// for the outer loop to dispatch.
					int fieldNumber = protoReader.FieldNumber;
					do
					{
						List<GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord> list2 = list;
						SubItemToken token = ProtoReader.StartSubItem(protoReader);
						// Each element is read with null so ReadPassRecord builds a fresh
						// instance, and StartSubItem/EndSubItem confine it to that element's
						// length-delimited bytes.
						GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord item = MySerialize6.ReadPassRecord(null, protoReader);
						ProtoReader.EndSubItem(token, protoReader);
						list2.Add(item);
					}
					while (protoReader.TryReadFieldHeader(fieldNumber));
				}
			}
			else
			{
				if (object2 == null)
				{
					object2 = new GS2C_Beauty_First_Stage_Pass_Record_Res();
					ProtoReader.NoteObject(object2, protoReader);
				}
				// A repeated field 1 in the same message overwrites the earlier value, following
				// protobuf's last-value-wins rule for single fields.
				object2.errorCode = protoReader.ReadInt32();
			}
		}
		// Reached when the message had no fields at all and no instance was passed in, so the
		// caller still gets a non-null, registered object with default values.
		if (object2 == null)
		{
			object2 = new GS2C_Beauty_First_Stage_Pass_Record_Res();
			ProtoReader.NoteObject(object2, protoReader);
		}
		return object2;
	}

	/// <summary>
	/// The ready response carries only errorCode, written as field 1.
	/// </summary>
	private static void WriteGS2C_Beauty_First_Stage_Ready_Res(GS2C_Beauty_First_Stage_Ready_Res gS2C_Beauty_First_Stage_Ready_Res, ProtoWriter protoWriter)
	{
		// Exact type check: an instance of a derived class throws instead of being written as the
		// base type, since this writer emits only the base type's fields.
		if (gS2C_Beauty_First_Stage_Ready_Res.GetType() != typeof(GS2C_Beauty_First_Stage_Ready_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Beauty_First_Stage_Ready_Res), gS2C_Beauty_First_Stage_Ready_Res.GetType());
		}
		int num = gS2C_Beauty_First_Stage_Ready_Res.errorCode;
		// errorCode is written even when zero, so a zero value still costs two bytes: header 0x08
		// (field 1 shifted left 3, wire type 0) followed by value 0x00.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(num, protoWriter);
	}

	/// <summary>
	/// Same create-on-demand and skip-unknown pattern as the pass record reader, with field 1 as
	/// the only known field.
	/// </summary>
	private static GS2C_Beauty_First_Stage_Ready_Res ReadGS2C_Beauty_First_Stage_Ready_Res(GS2C_Beauty_First_Stage_Ready_Res object2, ProtoReader protoReader)
	{
		int num;
		while ((num = protoReader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (object2 == null)
				{
					object2 = new GS2C_Beauty_First_Stage_Ready_Res();
					ProtoReader.NoteObject(object2, protoReader);
				}
				protoReader.SkipField();
			}
			else
			{
				if (object2 == null)
				{
					object2 = new GS2C_Beauty_First_Stage_Ready_Res();
					ProtoReader.NoteObject(object2, protoReader);
				}
				object2.errorCode = protoReader.ReadInt32();
			}
		}
		if (object2 == null)
		{
			object2 = new GS2C_Beauty_First_Stage_Ready_Res();
			ProtoReader.NoteObject(object2, protoReader);
		}
		return object2;
	}

	/// <summary>
	/// Fields 1 to 5 are always written; fields 6 and 7 only when set, so a reader leaves the
	/// matching members of its target untouched when they are absent.
	/// </summary>
	private static void WriteGS2C_Beauty_First_Stage_Res(GS2C_Beauty_First_Stage_Res gS2C_Beauty_First_Stage_Res, ProtoWriter protoWriter)
	{
		if (gS2C_Beauty_First_Stage_Res.GetType() != typeof(GS2C_Beauty_First_Stage_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Beauty_First_Stage_Res), gS2C_Beauty_First_Stage_Res.GetType());
		}
		int num = gS2C_Beauty_First_Stage_Res.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(num, protoWriter);
		int num2 = gS2C_Beauty_First_Stage_Res.contestNumber;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(num2, protoWriter);
		// remainTime is 64-bit and goes through WriteInt64, still as a variant, so small values
		// stay short on the wire.
		long num3 = gS2C_Beauty_First_Stage_Res.remainTime;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt64(num3, protoWriter);
		// Booleans are variants holding 0 or 1; here both flags are written even when false.
		bool flag = gS2C_Beauty_First_Stage_Res.isJoin;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, protoWriter);
		ProtoWriter.WriteBoolean(flag, protoWriter);
		bool flag2 = gS2C_Beauty_First_Stage_Res.isAgain;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, protoWriter);
		ProtoWriter.WriteBoolean(flag2, protoWriter);
		Beauty_First_JoinInfo joinInfo = gS2C_Beauty_First_Stage_Res.joinInfo;
		if (joinInfo != null)
		{
			// WireType.String marks a length-delimited field, which protobuf also uses for nested
			// messages; the header byte is 6 shifted left 3 plus 2, which is 50.
			ProtoWriter.WriteFieldHeader(6, WireType.String, protoWriter);
			// StartSubItem prepares the length prefix and EndSubItem completes it once
			// WriteBeauty_First_JoinInfo has written the body, so every Start must be matched by
			// its End with the same token.
			SubItemToken token = ProtoWriter.StartSubItem(joinInfo, protoWriter);
			MySerialize6.WriteBeauty_First_JoinInfo(joinInfo, protoWriter);
			ProtoWriter.EndSubItem(token, protoWriter);
		}
		int num4 = gS2C_Beauty_First_Stage_Res.rewardMoney;
		// A zero rewardMoney is not written at all, which saves the field but means a reader
		// cannot tell zero from absent.
		if (num4 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, protoWriter);
			ProtoWriter.WriteInt32(num4, protoWriter);
		}
	}

	/// <summary>
	/// Maps field numbers 1 to 7 onto the stage response, testing them in nested ifs from 1 upward;
	/// any other number is skipped.
	/// </summary>
	private static GS2C_Beauty_First_Stage_Res ReadGS2C_Beauty_First_Stage_Res(GS2C_Beauty_First_Stage_Res object2, ProtoReader protoReader)
	{
		int num;
		while ((num = protoReader.ReadFieldHeader()) > 0)
		{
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
									if (num != 7)
									{
										if (object2 == null)
										{
											object2 = new GS2C_Beauty_First_Stage_Res();
											ProtoReader.NoteObject(object2, protoReader);
										}
										protoReader.SkipField();
									}
									else
									{
										if (object2 == null)
										{
											object2 = new GS2C_Beauty_First_Stage_Res();
											ProtoReader.NoteObject(object2, protoReader);
										}
										object2.rewardMoney = protoReader.ReadInt32();
									}
								}
								else
								{
									if (object2 == null)
									{
										object2 = new GS2C_Beauty_First_Stage_Res();
										ProtoReader.NoteObject(object2, protoReader);
									}
									GS2C_Beauty_First_Stage_Res gS2C_Beauty_First_Stage_Res = object2;
									// The current joinInfo is handed to ReadBeauty_First_JoinInfo
									// as its starting object, matching the object2 parameter
									// convention of the readers in this class.
									Beauty_First_JoinInfo beauty_First_JoinInfo = object2.joinInfo;
									SubItemToken token = ProtoReader.StartSubItem(protoReader);
									Beauty_First_JoinInfo beauty_First_JoinInfo2 = MySerialize6.ReadBeauty_First_JoinInfo(beauty_First_JoinInfo, protoReader);
									ProtoReader.EndSubItem(token, protoReader);
									// Only a non-null result replaces the member, so an existing
									// joinInfo is never cleared here.
									if (beauty_First_JoinInfo2 != null)
									{
										gS2C_Beauty_First_Stage_Res.joinInfo = beauty_First_JoinInfo2;
									}
								}
							}
							else
							{
								if (object2 == null)
								{
									object2 = new GS2C_Beauty_First_Stage_Res();
									ProtoReader.NoteObject(object2, protoReader);
								}
								object2.isAgain = protoReader.ReadBoolean();
							}
						}
						else
						{
							if (object2 == null)
							{
								object2 = new GS2C_Beauty_First_Stage_Res();
								ProtoReader.NoteObject(object2, protoReader);
							}
							object2.isJoin = protoReader.ReadBoolean();
						}
					}
					else
					{
						if (object2 == null)
						{
							object2 = new GS2C_Beauty_First_Stage_Res();
							ProtoReader.NoteObject(object2, protoReader);
						}
						// Read as 64-bit to match the WriteInt64 used for field 3 on the writing
						// side.
						object2.remainTime = protoReader.ReadInt64();
					}
				}
				else
				{
					if (object2 == null)
					{
						object2 = new GS2C_Beauty_First_Stage_Res();
						ProtoReader.NoteObject(object2, protoReader);
					}
					object2.contestNumber = protoReader.ReadInt32();
				}
			}
			else
			{
				if (object2 == null)
				{
					object2 = new GS2C_Beauty_First_Stage_Res();
					ProtoReader.NoteObject(object2, protoReader);
				}
				object2.errorCode = protoReader.ReadInt32();
			}
		}
		if (object2 == null)
		{
			object2 = new GS2C_Beauty_First_Stage_Res();
			ProtoReader.NoteObject(object2, protoReader);
		}
		return object2;
	}

	/// <summary>
	/// Writes only errorCode as field 1, always, including when it is zero.
	/// </summary>
	private static void WriteGS2C_Beauty_Fourth_Receive_Reward_Res(GS2C_Beauty_Fourth_Receive_Reward_Res gS2C_Beauty_Fourth_Receive_Reward_Res, ProtoWriter protoWriter)
	{
		if (gS2C_Beauty_Fourth_Receive_Reward_Res.GetType() != typeof(GS2C_Beauty_Fourth_Receive_Reward_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Beauty_Fourth_Receive_Reward_Res), gS2C_Beauty_Fourth_Receive_Reward_Res.GetType());
		}
		int num = gS2C_Beauty_Fourth_Receive_Reward_Res.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(num, protoWriter);
	}

	/// <summary>
	/// Reads errorCode from field 1 and skips every other field, creating and registering the
	/// object on demand.
	/// </summary>
	private static GS2C_Beauty_Fourth_Receive_Reward_Res ReadGS2C_Beauty_Fourth_Receive_Reward_Res(GS2C_Beauty_Fourth_Receive_Reward_Res object2, ProtoReader protoReader)
	{
		int num;
		while ((num = protoReader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (object2 == null)
				{
					object2 = new GS2C_Beauty_Fourth_Receive_Reward_Res();
					ProtoReader.NoteObject(object2, protoReader);
				}
				protoReader.SkipField();
			}
			else
			{
				if (object2 == null)
				{
					object2 = new GS2C_Beauty_Fourth_Receive_Reward_Res();
					ProtoReader.NoteObject(object2, protoReader);
				}
				object2.errorCode = protoReader.ReadInt32();
			}
		}
		if (object2 == null)
		{
			object2 = new GS2C_Beauty_Fourth_Receive_Reward_Res();
			ProtoReader.NoteObject(object2, protoReader);
		}
		return object2;
	}

	/// <summary>
	/// Writes errorCode and contestNumber always, then fields 3 to 8 only when non-zero or
	/// non-empty, then one field-9 sub-message per contestant.
	/// </summary>
	private static void WriteGS2C_Beauty_Fouth_Stage_Res(GS2C_Beauty_Fouth_Stage_Res gS2C_Beauty_Fouth_Stage_Res, ProtoWriter protoWriter)
	{
		if (gS2C_Beauty_Fouth_Stage_Res.GetType() != typeof(GS2C_Beauty_Fouth_Stage_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Beauty_Fouth_Stage_Res), gS2C_Beauty_Fouth_Stage_Res.GetType());
		}
		int num = gS2C_Beauty_Fouth_Stage_Res.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(num, protoWriter);
		int num2 = gS2C_Beauty_Fouth_Stage_Res.contestNumber;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(num2, protoWriter);
		int num3 = gS2C_Beauty_Fouth_Stage_Res.rank;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
			ProtoWriter.WriteInt32(num3, protoWriter);
		}
		string text = gS2C_Beauty_Fouth_Stage_Res.girlName;
		// Both null and empty girlName are left out, unlike the record writer further down, which
		// writes an empty string as a zero-length field.
		if (text != null && !(text == ""))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, protoWriter);
			ProtoWriter.WriteString(text, protoWriter);
		}
		int num4 = gS2C_Beauty_Fouth_Stage_Res.girlId;
		if (num4 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, protoWriter);
			ProtoWriter.WriteInt32(num4, protoWriter);
		}
		int num5 = gS2C_Beauty_Fouth_Stage_Res.score;
		if (num5 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, protoWriter);
			ProtoWriter.WriteInt32(num5, protoWriter);
		}
		int num6 = gS2C_Beauty_Fouth_Stage_Res.rewardIngot;
		if (num6 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, protoWriter);
			ProtoWriter.WriteInt32(num6, protoWriter);
		}
		int num7 = gS2C_Beauty_Fouth_Stage_Res.rewardMoney;
		if (num7 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, protoWriter);
			ProtoWriter.WriteInt32(num7, protoWriter);
		}
		// A null list writes nothing, and so does an empty one; each contestant gets its own
		// field-9 header, so three contestants produce three separate length-delimited entries in
		// list order.
		List<Beauty_Contestant> list = gS2C_Beauty_Fouth_Stage_Res.contestants;
		if (list != null)
		{
			List<Beauty_Contestant> list2 = list;
			using (List<Beauty_Contestant>.Enumerator enumerator = list2.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Beauty_Contestant beauty_Contestant = enumerator.Current;
					ProtoWriter.WriteFieldHeader(9, WireType.String, protoWriter);
					SubItemToken token = ProtoWriter.StartSubItem(beauty_Contestant, protoWriter);
					MySerialize6.WriteBeauty_Contestant(beauty_Contestant, protoWriter);
					ProtoWriter.EndSubItem(token, protoWriter);
				}
			}
		}
	}

	/// <summary>
	/// Reads the fourth-stage response, field numbers 1 to 9, tested from 1 upward; unknown numbers
	/// are skipped.
	/// </summary>
	private static GS2C_Beauty_Fouth_Stage_Res ReadGS2C_Beauty_Fouth_Stage_Res(GS2C_Beauty_Fouth_Stage_Res object2, ProtoReader protoReader)
	{
		int num;
		while ((num = protoReader.ReadFieldHeader()) > 0)
		{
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
									if (num != 7)
									{
										if (num != 8)
										{
											if (num != 9)
											{
												if (object2 == null)
												{
													object2 = new GS2C_Beauty_Fouth_Stage_Res();
													ProtoReader.NoteObject(object2, protoReader);
												}
												protoReader.SkipField();
											}
											else
											{
												if (object2 == null)
												{
													object2 = new GS2C_Beauty_Fouth_Stage_Res();
													ProtoReader.NoteObject(object2, protoReader);
												}
												// Contestants are appended to any list object2
												// already holds, one element per consecutive field-9
												// entry.
												List<Beauty_Contestant> list = object2.contestants;
												if (list == null)
												{
													list = new List<Beauty_Contestant>();
												}
												int fieldNumber = protoReader.FieldNumber;
												do
												{
													List<Beauty_Contestant> list2 = list;
													SubItemToken token = ProtoReader.StartSubItem(protoReader);
													// Each contestant is read into a fresh instance
													// because null is passed as the starting object.
													Beauty_Contestant item = MySerialize6.ReadBeauty_Contestant(null, protoReader);
													ProtoReader.EndSubItem(token, protoReader);
													list2.Add(item);
												}
												while (protoReader.TryReadFieldHeader(fieldNumber));
											}
										}
										else
										{
											if (object2 == null)
											{
												object2 = new GS2C_Beauty_Fouth_Stage_Res();
												ProtoReader.NoteObject(object2, protoReader);
											}
											object2.rewardMoney = protoReader.ReadInt32();
										}
									}
									else
									{
										if (object2 == null)
										{
											object2 = new GS2C_Beauty_Fouth_Stage_Res();
											ProtoReader.NoteObject(object2, protoReader);
										}
										object2.rewardIngot = protoReader.ReadInt32();
									}
								}
								else
								{
									if (object2 == null)
									{
										object2 = new GS2C_Beauty_Fouth_Stage_Res();
										ProtoReader.NoteObject(object2, protoReader);
									}
									object2.score = protoReader.ReadInt32();
								}
							}
							else
							{
								if (object2 == null)
								{
									object2 = new GS2C_Beauty_Fouth_Stage_Res();
									ProtoReader.NoteObject(object2, protoReader);
								}
								object2.girlId = protoReader.ReadInt32();
							}
						}
						else
						{
							if (object2 == null)
							{
								object2 = new GS2C_Beauty_Fouth_Stage_Res();
								ProtoReader.NoteObject(object2, protoReader);
							}
							GS2C_Beauty_Fouth_Stage_Res gS2C_Beauty_Fouth_Stage_Res = object2;
							// The string is assigned only when ReadString returns non-null, so an
							// existing girlName is not overwritten with null.
							string text = protoReader.ReadString();
							if (text != null)
							{
								gS2C_Beauty_Fouth_Stage_Res.girlName = text;
							}
						}
					}
					else
					{
						if (object2 == null)
						{
							object2 = new GS2C_Beauty_Fouth_Stage_Res();
							ProtoReader.NoteObject(object2, protoReader);
						}
						object2.rank = protoReader.ReadInt32();
					}
				}
				else
				{
					if (object2 == null)
					{
						object2 = new GS2C_Beauty_Fouth_Stage_Res();
						ProtoReader.NoteObject(object2, protoReader);
					}
					object2.contestNumber = protoReader.ReadInt32();
				}
			}
			else
			{
				if (object2 == null)
				{
					object2 = new GS2C_Beauty_Fouth_Stage_Res();
					ProtoReader.NoteObject(object2, protoReader);
				}
				object2.errorCode = protoReader.ReadInt32();
			}
		}
		if (object2 == null)
		{
			object2 = new GS2C_Beauty_Fouth_Stage_Res();
			ProtoReader.NoteObject(object2, protoReader);
		}
		return object2;
	}

	/// <summary>
	/// Only errorCode is always written; friendsNum, bribeDiamond and isAgain are emitted only when
	/// non-zero or true, so a false isAgain adds no bytes.
	/// </summary>
	private static void WriteGS2C_Beauty_Go_TShow_Res(GS2C_Beauty_Go_TShow_Res gS2C_Beauty_Go_TShow_Res, ProtoWriter protoWriter)
	{
		if (gS2C_Beauty_Go_TShow_Res.GetType() != typeof(GS2C_Beauty_Go_TShow_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Beauty_Go_TShow_Res), gS2C_Beauty_Go_TShow_Res.GetType());
		}
		int num = gS2C_Beauty_Go_TShow_Res.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(num, protoWriter);
		int num2 = gS2C_Beauty_Go_TShow_Res.friendsNum;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
			ProtoWriter.WriteInt32(num2, protoWriter);
		}
		int num3 = gS2C_Beauty_Go_TShow_Res.bribeDiamond;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
			ProtoWriter.WriteInt32(num3, protoWriter);
		}
		bool flag = gS2C_Beauty_Go_TShow_Res.isAgain;
		if (flag)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, protoWriter);
			ProtoWriter.WriteBoolean(flag, protoWriter);
		}
		// Each judger goes out as its own field-5 sub-message; a null or empty list writes
		// nothing.
		List<Beauty_First_JudgerInfo> list = gS2C_Beauty_Go_TShow_Res.judgerInfo;
		if (list != null)
		{
			List<Beauty_First_JudgerInfo> list2 = list;
			using (List<Beauty_First_JudgerInfo>.Enumerator enumerator = list2.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Beauty_First_JudgerInfo beauty_First_JudgerInfo = enumerator.Current;
					ProtoWriter.WriteFieldHeader(5, WireType.String, protoWriter);
					SubItemToken token = ProtoWriter.StartSubItem(beauty_First_JudgerInfo, protoWriter);
					MySerialize6.WriteBeauty_First_JudgerInfo(beauty_First_JudgerInfo, protoWriter);
					ProtoWriter.EndSubItem(token, protoWriter);
				}
			}
		}
	}

	/// <summary>
	/// Reads the go-show response, field numbers 1 to 5; unknown numbers are skipped after creating
	/// the object.
	/// </summary>
	private static GS2C_Beauty_Go_TShow_Res ReadGS2C_Beauty_Go_TShow_Res(GS2C_Beauty_Go_TShow_Res object2, ProtoReader protoReader)
	{
		int num;
		while ((num = protoReader.ReadFieldHeader()) > 0)
		{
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
								if (object2 == null)
								{
									object2 = new GS2C_Beauty_Go_TShow_Res();
									ProtoReader.NoteObject(object2, protoReader);
								}
								protoReader.SkipField();
							}
							else
							{
								if (object2 == null)
								{
									object2 = new GS2C_Beauty_Go_TShow_Res();
									ProtoReader.NoteObject(object2, protoReader);
								}
								List<Beauty_First_JudgerInfo> list = object2.judgerInfo;
								if (list == null)
								{
									list = new List<Beauty_First_JudgerInfo>();
								}
								// Consecutive field-5 entries are read in one pass; a different
								// header in between sends control back to the outer loop, which
								// can later re-enter this branch.
								int fieldNumber = protoReader.FieldNumber;
								do
								{
									List<Beauty_First_JudgerInfo> list2 = list;
									SubItemToken token = ProtoReader.StartSubItem(protoReader);
									// Each judger is read into a fresh instance, bounded by its
									// sub-item token.
									Beauty_First_JudgerInfo item = MySerialize6.ReadBeauty_First_JudgerInfo(null, protoReader);
									ProtoReader.EndSubItem(token, protoReader);
									list2.Add(item);
								}
								while (protoReader.TryReadFieldHeader(fieldNumber));
							}
						}
						else
						{
							if (object2 == null)
							{
								object2 = new GS2C_Beauty_Go_TShow_Res();
								ProtoReader.NoteObject(object2, protoReader);
							}
							object2.isAgain = protoReader.ReadBoolean();
						}
					}
					else
					{
						if (object2 == null)
						{
							object2 = new GS2C_Beauty_Go_TShow_Res();
							ProtoReader.NoteObject(object2, protoReader);
						}
						object2.bribeDiamond = protoReader.ReadInt32();
					}
				}
				else
				{
					if (object2 == null)
					{
						object2 = new GS2C_Beauty_Go_TShow_Res();
						ProtoReader.NoteObject(object2, protoReader);
					}
					object2.friendsNum = protoReader.ReadInt32();
				}
			}
			else
			{
				if (object2 == null)
				{
					object2 = new GS2C_Beauty_Go_TShow_Res();
					ProtoReader.NoteObject(object2, protoReader);
				}
				object2.errorCode = protoReader.ReadInt32();
			}
		}
		if (object2 == null)
		{
			object2 = new GS2C_Beauty_Go_TShow_Res();
			ProtoReader.NoteObject(object2, protoReader);
		}
		return object2;
	}

	/// <summary>
	/// Writes one history record: fields 1 to 4 and 8 always, the three strings whenever they are
	/// not null, and itemList as repeated field 9.
	/// </summary>
	private static void WriteRecordInfo(GS2C_Beauty_History_Record_Res.RecordInfo recordInfo, ProtoWriter protoWriter)
	{
		if (recordInfo.GetType() != typeof(GS2C_Beauty_History_Record_Res.RecordInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Beauty_History_Record_Res.RecordInfo), recordInfo.GetType());
		}
		int num = recordInfo.girlId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(num, protoWriter);
		int num2 = recordInfo.contestNumber;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(num2, protoWriter);
		long num3 = recordInfo.contestStartTime;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt64(num3, protoWriter);
		int num4 = recordInfo.themeNumber;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(num4, protoWriter);
		string text = recordInfo.themeName;
		// Only null is left out here; an empty string is still written as a header plus a zero
		// length byte.
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, protoWriter);
			ProtoWriter.WriteString(text, protoWriter);
		}
		string text2 = recordInfo.roleName;
		if (text2 != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, protoWriter);
			ProtoWriter.WriteString(text2, protoWriter);
		}
		string text3 = recordInfo.girlName;
		if (text3 != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, protoWriter);
			ProtoWriter.WriteString(text3, protoWriter);
		}
		int num5 = recordInfo.rank;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(num5, protoWriter);
		List<int> list = recordInfo.itemList;
		if (list != null)
		{
			List<int> list2 = list;
			using (List<int>.Enumerator enumerator = list2.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					int num6 = enumerator.Current;
					// Each item gets its own header rather than a packed block: for items 5 and 7
					// the output is 0x48 0x05 0x48 0x07, since 9 shifted left 3 with wire type 0
					// is 72, which is 0x48.
					ProtoWriter.WriteFieldHeader(9, WireType.Variant, protoWriter);
					ProtoWriter.WriteInt32(num6, protoWriter);
				}
			}
		}
	}
}
