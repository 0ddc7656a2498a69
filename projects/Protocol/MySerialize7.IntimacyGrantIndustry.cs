/*
 * Encodes and decodes several server-to-client response messages and a port record for
 * protobuf-net. Each writer first rejects any runtime subtype of its message class. It then writes
 * each member as a varint under a fixed field number. Some members are always written, and others
 * only when they are non-zero. Each reader loops over field headers, sends each field number to
 * the matching member, creates the target object when the first field arrives, skips unknown
 * fields, and returns a default instance when no field arrives. The industry-choice message nests
 * a repeated list of Job_Industrys sub-messages, encoded by WriteJob_Industrys and
 * ReadJob_Industrys, so its writer and reader must use the same field numbers.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;

public sealed partial class MySerialize7 : TypeModel
{
	/// <summary>
	/// Decodes an intimacy-add response. The fields are 1 errorCode, 2 sourceId, 3 roleGirlId
	/// (int64), 4 addIntimacy, 5 itemId and 6 isFirstGet (bool). When a non-null value is passed
	/// in, decoded fields are merged into it, and fields missing from the stream keep their prior
	/// values. For example, a stream holding only field 3 gives a new instance with roleGirlId set
	/// and every other member at its default.
	/// </summary>
	private static GS2C_Girl_Intimacy_Add_Res ReadGS2C_Girl_Intimacy_Add_Res(GS2C_Girl_Intimacy_Add_Res value, ProtoReader source)
	{
		int fieldNum;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop. Any positive number goes through the nested field checks below.
		while ((fieldNum = source.ReadFieldHeader()) > 0)
		{
			if (fieldNum != 1)
			{
				if (fieldNum != 2)
				{
					if (fieldNum != 3)
					{
						if (fieldNum != 4)
						{
							if (fieldNum != 5)
							{
								if (fieldNum != 6)
								{
									// This branch handles an unknown field number. The instance is
									// still created, so a message made only of unknown fields
									// still returns a non-null object. SkipField then consumes the
									// field's payload so the next header is read from the right
									// position.
									if (value == null)
									{
										GS2C_Girl_Intimacy_Add_Res i = new GS2C_Girl_Intimacy_Add_Res();
										// The new instance is registered with the reader through
										// NoteObject before any of its fields are assigned. Every
										// creation branch in this file follows the same pattern.
										ProtoReader.NoteObject(i, source);
										value = i;
									}
									source.SkipField();
								}
								else
								{
									if (value == null)
									{
										GS2C_Girl_Intimacy_Add_Res j = new GS2C_Girl_Intimacy_Add_Res();
										ProtoReader.NoteObject(j, source);
										value = j;
									}
									// The boolean travels as a varint, so any non-zero value
									// decodes as true.
									value.isFirstGet = source.ReadBoolean();
								}
							}
							else
							{
								if (value == null)
								{
									GS2C_Girl_Intimacy_Add_Res h = new GS2C_Girl_Intimacy_Add_Res();
									ProtoReader.NoteObject(h, source);
									value = h;
								}
								value.itemId = source.ReadInt32();
							}
						}
						else
						{
							if (value == null)
							{
								GS2C_Girl_Intimacy_Add_Res g = new GS2C_Girl_Intimacy_Add_Res();
								ProtoReader.NoteObject(g, source);
								value = g;
							}
							value.addIntimacy = source.ReadInt32();
						}
					}
					else
					{
						if (value == null)
						{
							GS2C_Girl_Intimacy_Add_Res f = new GS2C_Girl_Intimacy_Add_Res();
							ProtoReader.NoteObject(f, source);
							value = f;
						}
						// This member is 64-bit and must be read with ReadInt64, not ReadInt32, to
						// take the full varint.
						value.roleGirlId = source.ReadInt64();
					}
				}
				else
				{
					if (value == null)
					{
						GS2C_Girl_Intimacy_Add_Res e = new GS2C_Girl_Intimacy_Add_Res();
						ProtoReader.NoteObject(e, source);
						value = e;
					}
					value.sourceId = source.ReadInt32();
				}
			}
			else
			{
				if (value == null)
				{
					GS2C_Girl_Intimacy_Add_Res d = new GS2C_Girl_Intimacy_Add_Res();
					ProtoReader.NoteObject(d, source);
					value = d;
				}
				value.errorCode = source.ReadInt32();
			}
		}
		// An empty payload never enters the loop, so a default instance is built here. As a
		// result, this reader never returns null.
		if (value == null)
		{
			GS2C_Girl_Intimacy_Add_Res c = new GS2C_Girl_Intimacy_Add_Res();
			ProtoReader.NoteObject(c, source);
			value = c;
		}
		return value;
	}

	/// <summary>
	/// Encodes a level-up response. errorCode is always written under field 1. roleGirlId, oldRank,
	/// newRank, oldIntimacy and newIntimacy are written under fields 2 to 6 only when non-zero. For
	/// example, errorCode 0, oldRank 3 and newRank 4 with everything else zero emits only fields 1,
	/// 3 and 4.
	/// </summary>
	private static void WriteGS2C_Girl_Intimacy_Level_Up_Res(GS2C_Girl_Intimacy_Level_Up_Res obj, ProtoWriter dest)
	{
		// Only the exact class is accepted, and a derived type throws through
		// ThrowUnexpectedSubtype. This is because the writer emits only this class's own fields.
		if (obj.GetType() != typeof(GS2C_Girl_Intimacy_Level_Up_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Girl_Intimacy_Level_Up_Res), obj.GetType());
		}
		int num = obj.errorCode;
		// Field 1 is written even when errorCode is zero, so every encoded response carries it.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		long num2 = obj.roleGirlId;
		// A zero value is not written, so a reader leaves that member at whatever value it already
		// holds. On a fresh instance, that value is zero.
		if (num2 != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt64(num2, dest);
		}
		int num3 = obj.oldRank;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num3, dest);
		}
		int num4 = obj.newRank;
		if (num4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num4, dest);
		}
		int num5 = obj.oldIntimacy;
		if (num5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num5, dest);
		}
		int num6 = obj.newIntimacy;
		if (num6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num6, dest);
		}
	}

	/// <summary>
	/// Decodes the level-up response using the same field numbers as the writer above. roleGirlId
	/// is read as int64, and the rank and intimacy members as int32. Fields that are absent keep
	/// their existing or default values, and unknown fields are skipped.
	/// </summary>
	private static GS2C_Girl_Intimacy_Level_Up_Res ReadGS2C_Girl_Intimacy_Level_Up_Res(GS2C_Girl_Intimacy_Level_Up_Res value, ProtoReader source)
	{
		int fieldNum;
		while ((fieldNum = source.ReadFieldHeader()) > 0)
		{
			if (fieldNum != 1)
			{
				if (fieldNum != 2)
				{
					if (fieldNum != 3)
					{
						if (fieldNum != 4)
						{
							if (fieldNum != 5)
							{
								if (fieldNum != 6)
								{
									if (value == null)
									{
										GS2C_Girl_Intimacy_Level_Up_Res g = new GS2C_Girl_Intimacy_Level_Up_Res();
										ProtoReader.NoteObject(g, source);
										value = g;
									}
									source.SkipField();
								}
								else
								{
									if (value == null)
									{
										GS2C_Girl_Intimacy_Level_Up_Res f = new GS2C_Girl_Intimacy_Level_Up_Res();
										ProtoReader.NoteObject(f, source);
										value = f;
									}
									value.newIntimacy = source.ReadInt32();
								}
							}
							else
							{
								if (value == null)
								{
									GS2C_Girl_Intimacy_Level_Up_Res e = new GS2C_Girl_Intimacy_Level_Up_Res();
									ProtoReader.NoteObject(e, source);
									value = e;
								}
								value.oldIntimacy = source.ReadInt32();
							}
						}
						else
						{
							if (value == null)
							{
								GS2C_Girl_Intimacy_Level_Up_Res d = new GS2C_Girl_Intimacy_Level_Up_Res();
								ProtoReader.NoteObject(d, source);
								value = d;
							}
							value.newRank = source.ReadInt32();
						}
					}
					else
					{
						if (value == null)
						{
							GS2C_Girl_Intimacy_Level_Up_Res c = new GS2C_Girl_Intimacy_Level_Up_Res();
							ProtoReader.NoteObject(c, source);
							value = c;
						}
						value.oldRank = source.ReadInt32();
					}
				}
				else
				{
					if (value == null)
					{
						GS2C_Girl_Intimacy_Level_Up_Res b = new GS2C_Girl_Intimacy_Level_Up_Res();
						ProtoReader.NoteObject(b, source);
						value = b;
					}
					value.roleGirlId = source.ReadInt64();
				}
			}
			else
			{
				if (value == null)
				{
					GS2C_Girl_Intimacy_Level_Up_Res a = new GS2C_Girl_Intimacy_Level_Up_Res();
					ProtoReader.NoteObject(a, source);
					value = a;
				}
				value.errorCode = source.ReadInt32();
			}
		}
		if (value == null)
		{
			GS2C_Girl_Intimacy_Level_Up_Res result = new GS2C_Girl_Intimacy_Level_Up_Res();
			ProtoReader.NoteObject(result, source);
			value = result;
		}
		return value;
	}

	/// <summary>
	/// Encodes a GM send-email response whose only content is errorCode under field 1, written even
	/// when it is zero.
	/// </summary>
	private static void WriteGS2C_GM_Send_Email_Res(GS2C_GM_Send_Email_Res obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(GS2C_GM_Send_Email_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_GM_Send_Email_Res), obj.GetType());
		}
		int num = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
	}

	/// <summary>
	/// Decodes the send-email response. Field 1 fills errorCode, any other field is skipped, and an
	/// empty stream still yields a new instance.
	/// </summary>
	private static GS2C_GM_Send_Email_Res ReadGS2C_GM_Send_Email_Res(GS2C_GM_Send_Email_Res value, ProtoReader source)
	{
		int fieldNum;
		while ((fieldNum = source.ReadFieldHeader()) > 0)
		{
			if (fieldNum != 1)
			{
				if (value == null)
				{
					GS2C_GM_Send_Email_Res result = new GS2C_GM_Send_Email_Res();
					ProtoReader.NoteObject(result, source);
					value = result;
				}
				source.SkipField();
			}
			else
			{
				if (value == null)
				{
					GS2C_GM_Send_Email_Res c = new GS2C_GM_Send_Email_Res();
					ProtoReader.NoteObject(c, source);
					value = c;
				}
				value.errorCode = source.ReadInt32();
			}
		}
		if (value == null)
		{
			GS2C_GM_Send_Email_Res b = new GS2C_GM_Send_Email_Res();
			ProtoReader.NoteObject(b, source);
			value = b;
		}
		return value;
	}

	/// <summary>
	/// Encodes a get-money response. errorCode is always written as field 1. money is written as
	/// field 2 only when non-zero.
	/// </summary>
	private static void WriteGS2C_Grant_GetMoney_Res(GS2C_Grant_GetMoney_Res obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(GS2C_Grant_GetMoney_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Grant_GetMoney_Res), obj.GetType());
		}
		int num = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		int num2 = obj.money;
		// A zero money amount is left out of the stream, and the reader then treats it as the
		// default.
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
	}

	/// <summary>
	/// Decodes the get-money response. Field 1 fills errorCode, field 2 fills money, and other
	/// fields are skipped. When field 2 is absent, money keeps its prior or default value.
	/// </summary>
	private static GS2C_Grant_GetMoney_Res ReadGS2C_Grant_GetMoney_Res(GS2C_Grant_GetMoney_Res value, ProtoReader source)
	{
		int fieldNum;
		while ((fieldNum = source.ReadFieldHeader()) > 0)
		{
			if (fieldNum != 1)
			{
				if (fieldNum != 2)
				{
					if (value == null)
					{
						GS2C_Grant_GetMoney_Res e = new GS2C_Grant_GetMoney_Res();
						ProtoReader.NoteObject(e, source);
						value = e;
					}
					source.SkipField();
				}
				else
				{
					if (value == null)
					{
						GS2C_Grant_GetMoney_Res d = new GS2C_Grant_GetMoney_Res();
						ProtoReader.NoteObject(d, source);
						value = d;
					}
					value.money = source.ReadInt32();
				}
			}
			else
			{
				if (value == null)
				{
					GS2C_Grant_GetMoney_Res c = new GS2C_Grant_GetMoney_Res();
					ProtoReader.NoteObject(c, source);
					value = c;
				}
				value.errorCode = source.ReadInt32();
			}
		}
		if (value == null)
		{
			GS2C_Grant_GetMoney_Res result = new GS2C_Grant_GetMoney_Res();
			ProtoReader.NoteObject(result, source);
			value = result;
		}
		return value;
	}

	/// <summary>
	/// Encodes a get-oil response with the same layout as the money response, except that field 2
	/// carries oil. errorCode is always written, and oil is written only when non-zero.
	/// </summary>
	private static void WriteGS2C_Grant_GetOil_Res(GS2C_Grant_GetOil_Res obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(GS2C_Grant_GetOil_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Grant_GetOil_Res), obj.GetType());
		}
		int num = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		int num2 = obj.oil;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
	}

	/// <summary>
	/// Decodes the get-oil response. Field 1 fills errorCode, field 2 fills oil, and unknown fields
	/// are skipped.
	/// </summary>
	private static GS2C_Grant_GetOil_Res ReadGS2C_Grant_GetOil_Res(GS2C_Grant_GetOil_Res value, ProtoReader source)
	{
		int fieldNum;
		while ((fieldNum = source.ReadFieldHeader()) > 0)
		{
			if (fieldNum != 1)
			{
				if (fieldNum != 2)
				{
					if (value == null)
					{
						GS2C_Grant_GetOil_Res e = new GS2C_Grant_GetOil_Res();
						ProtoReader.NoteObject(e, source);
						value = e;
					}
					source.SkipField();
				}
				else
				{
					if (value == null)
					{
						GS2C_Grant_GetOil_Res d = new GS2C_Grant_GetOil_Res();
						ProtoReader.NoteObject(d, source);
						value = d;
					}
					value.oil = source.ReadInt32();
				}
			}
			else
			{
				if (value == null)
				{
					GS2C_Grant_GetOil_Res c = new GS2C_Grant_GetOil_Res();
					ProtoReader.NoteObject(c, source);
					value = c;
				}
				value.errorCode = source.ReadInt32();
			}
		}
		if (value == null)
		{
			GS2C_Grant_GetOil_Res result = new GS2C_Grant_GetOil_Res();
			ProtoReader.NoteObject(result, source);
			value = result;
		}
		return value;
	}

	/// <summary>
	/// Encodes a receive-money response. errorCode is always written under field 1, and money is
	/// written under field 2 only when non-zero.
	/// </summary>
	private static void WriteGS2C_Grant_ReceiveMoney_Res(GS2C_Grant_ReceiveMoney_Res obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(GS2C_Grant_ReceiveMoney_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Grant_ReceiveMoney_Res), obj.GetType());
		}
		int num = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		int num2 = obj.money;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
	}

	/// <summary>
	/// Decodes the receive-money response, mapping field 1 to errorCode and field 2 to money and
	/// skipping anything else.
	/// </summary>
	private static GS2C_Grant_ReceiveMoney_Res ReadGS2C_Grant_ReceiveMoney_Res(GS2C_Grant_ReceiveMoney_Res value, ProtoReader source)
	{
		int fieldNum;
		while ((fieldNum = source.ReadFieldHeader()) > 0)
		{
			if (fieldNum != 1)
			{
				if (fieldNum != 2)
				{
					if (value == null)
					{
						GS2C_Grant_ReceiveMoney_Res e = new GS2C_Grant_ReceiveMoney_Res();
						ProtoReader.NoteObject(e, source);
						value = e;
					}
					source.SkipField();
				}
				else
				{
					if (value == null)
					{
						GS2C_Grant_ReceiveMoney_Res d = new GS2C_Grant_ReceiveMoney_Res();
						ProtoReader.NoteObject(d, source);
						value = d;
					}
					value.money = source.ReadInt32();
				}
			}
			else
			{
				if (value == null)
				{
					GS2C_Grant_ReceiveMoney_Res c = new GS2C_Grant_ReceiveMoney_Res();
					ProtoReader.NoteObject(c, source);
					value = c;
				}
				value.errorCode = source.ReadInt32();
			}
		}
		if (value == null)
		{
			GS2C_Grant_ReceiveMoney_Res result = new GS2C_Grant_ReceiveMoney_Res();
			ProtoReader.NoteObject(result, source);
			value = result;
		}
		return value;
	}

	/// <summary>
	/// Encodes a receive-oil response. errorCode is always written under field 1, and oil is
	/// written under field 2 only when non-zero.
	/// </summary>
	private static void WriteGS2C_Grant_ReceiveOil_Res(GS2C_Grant_ReceiveOil_Res obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(GS2C_Grant_ReceiveOil_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Grant_ReceiveOil_Res), obj.GetType());
		}
		int num = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		int num2 = obj.oil;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
	}

	/// <summary>
	/// Decodes the receive-oil response, mapping field 1 to errorCode and field 2 to oil.
	/// </summary>
	private static GS2C_Grant_ReceiveOil_Res ReadGS2C_Grant_ReceiveOil_Res(GS2C_Grant_ReceiveOil_Res value, ProtoReader source)
	{
		int fieldNum;
		while ((fieldNum = source.ReadFieldHeader()) > 0)
		{
			if (fieldNum != 1)
			{
				if (fieldNum != 2)
				{
					if (value == null)
					{
						GS2C_Grant_ReceiveOil_Res e = new GS2C_Grant_ReceiveOil_Res();
						ProtoReader.NoteObject(e, source);
						value = e;
					}
					source.SkipField();
				}
				else
				{
					if (value == null)
					{
						GS2C_Grant_ReceiveOil_Res d = new GS2C_Grant_ReceiveOil_Res();
						ProtoReader.NoteObject(d, source);
						value = d;
					}
					value.oil = source.ReadInt32();
				}
			}
			else
			{
				if (value == null)
				{
					GS2C_Grant_ReceiveOil_Res c = new GS2C_Grant_ReceiveOil_Res();
					ProtoReader.NoteObject(c, source);
					value = c;
				}
				value.errorCode = source.ReadInt32();
			}
		}
		if (value == null)
		{
			GS2C_Grant_ReceiveOil_Res result = new GS2C_Grant_ReceiveOil_Res();
			ProtoReader.NoteObject(result, source);
			value = result;
		}
		return value;
	}

	/// <summary>
	/// Encodes a send response carrying both currencies. errorCode is always written under field 1.
	/// money and oil are written under fields 2 and 3, each only when non-zero. For example, money
	/// 500 and oil 0 emits fields 1 and 2 only.
	/// </summary>
	private static void WriteGS2C_Grant_Send_Res(GS2C_Grant_Send_Res obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(GS2C_Grant_Send_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Grant_Send_Res), obj.GetType());
		}
		int num = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		int num2 = obj.money;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
		int num3 = obj.oil;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num3, dest);
		}
	}

	/// <summary>
	/// Decodes the send response. Field 1 fills errorCode, field 2 fills money and field 3 fills
	/// oil, and any other field is skipped. The fields may arrive in any order.
	/// </summary>
	private static GS2C_Grant_Send_Res ReadGS2C_Grant_Send_Res(GS2C_Grant_Send_Res value, ProtoReader source)
	{
		int fieldNum;
		while ((fieldNum = source.ReadFieldHeader()) > 0)
		{
			if (fieldNum != 1)
			{
				if (fieldNum != 2)
				{
					if (fieldNum != 3)
					{
						if (value == null)
						{
							GS2C_Grant_Send_Res e = new GS2C_Grant_Send_Res();
							ProtoReader.NoteObject(e, source);
							value = e;
						}
						source.SkipField();
					}
					else
					{
						if (value == null)
						{
							GS2C_Grant_Send_Res d = new GS2C_Grant_Send_Res();
							ProtoReader.NoteObject(d, source);
							value = d;
						}
						value.oil = source.ReadInt32();
					}
				}
				else
				{
					if (value == null)
					{
						GS2C_Grant_Send_Res c = new GS2C_Grant_Send_Res();
						ProtoReader.NoteObject(c, source);
						value = c;
					}
					value.money = source.ReadInt32();
				}
			}
			else
			{
				if (value == null)
				{
					GS2C_Grant_Send_Res b = new GS2C_Grant_Send_Res();
					ProtoReader.NoteObject(b, source);
					value = b;
				}
				value.errorCode = source.ReadInt32();
			}
		}
		if (value == null)
		{
			GS2C_Grant_Send_Res result = new GS2C_Grant_Send_Res();
			ProtoReader.NoteObject(result, source);
			value = result;
		}
		return value;
	}

	/// <summary>
	/// Encodes a heartbeat response consisting of errorCode alone, always written under field 1.
	/// </summary>
	private static void WriteGS2C_Heartbeat_Res(GS2C_Heartbeat_Res obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(GS2C_Heartbeat_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Heartbeat_Res), obj.GetType());
		}
		int num = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
	}

	/// <summary>
	/// Decodes the heartbeat response. Field 1 fills errorCode and all other fields are skipped.
	/// </summary>
	private static GS2C_Heartbeat_Res ReadGS2C_Heartbeat_Res(GS2C_Heartbeat_Res value, ProtoReader source)
	{
		int fieldNum;
		while ((fieldNum = source.ReadFieldHeader()) > 0)
		{
			if (fieldNum != 1)
			{
				if (value == null)
				{
					GS2C_Heartbeat_Res result = new GS2C_Heartbeat_Res();
					ProtoReader.NoteObject(result, source);
					value = result;
				}
				source.SkipField();
			}
			else
			{
				if (value == null)
				{
					GS2C_Heartbeat_Res b = new GS2C_Heartbeat_Res();
					ProtoReader.NoteObject(b, source);
					value = b;
				}
				value.errorCode = source.ReadInt32();
			}
		}
		if (value == null)
		{
			GS2C_Heartbeat_Res c = new GS2C_Heartbeat_Res();
			ProtoReader.NoteObject(c, source);
			value = c;
		}
		return value;
	}

	/// <summary>
	/// Encodes an industry-choice response. errorCode goes under field 1, then each Job_Industrys
	/// entry as a separate field 2 sub-message. sysFreeChannel, skillChannel and leftChannel follow
	/// under fields 3, 4 and 5. All three of these are written even when zero.
	/// </summary>
	private static void WriteGS2C_Industry_Choice_Res(GS2C_Industry_Choice_Res obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(GS2C_Industry_Choice_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Industry_Choice_Res), obj.GetType());
		}
		int num = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		List<Job_Industrys> list = obj.choice;
		// A null list and an empty list both produce no field 2 entries at all.
		if (list != null)
		{
			using (List<Job_Industrys>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Job_Industrys job_Industrys = enumerator.Current;
					// Each element gets its own field 2 header with the length-delimited wire
					// type. StartSubItem and EndSubItem bracket the nested bytes written by
					// WriteJob_Industrys so their length is recorded. A list of three elements
					// therefore yields three separate field 2 entries.
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(job_Industrys, dest);
					WriteJob_Industrys(job_Industrys, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		// Unlike the optional members of other messages here, the three channel counts are written
		// unconditionally, so field 3, 4 and 5 are always present.
		int num2 = obj.sysFreeChannel;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num2, dest);
		int num3 = obj.skillChannel;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num3, dest);
		int num4 = obj.leftChannel;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num4, dest);
	}

	/// <summary>
	/// Decodes the industry-choice response. Field 1 fills errorCode, fields 3, 4 and 5 fill the
	/// three channel counts, and field 2 entries are decoded as nested Job_Industrys sub-messages
	/// and added to a list. Unknown fields are skipped.
	/// </summary>
	private static GS2C_Industry_Choice_Res ReadGS2C_Industry_Choice_Res(GS2C_Industry_Choice_Res value, ProtoReader source)
	{
		int fieldNum;
		while ((fieldNum = source.ReadFieldHeader()) > 0)
		{
			if (fieldNum != 1)
			{
				if (fieldNum != 2)
				{
					if (fieldNum != 3)
					{
						if (fieldNum != 4)
						{
							if (fieldNum != 5)
							{
								if (value == null)
								{
									GS2C_Industry_Choice_Res c = new GS2C_Industry_Choice_Res();
									ProtoReader.NoteObject(c, source);
									value = c;
								}
								source.SkipField();
							}
							else
							{
								if (value == null)
								{
									GS2C_Industry_Choice_Res d = new GS2C_Industry_Choice_Res();
									ProtoReader.NoteObject(d, source);
									value = d;
								}
								value.leftChannel = source.ReadInt32();
							}
						}
						else
						{
							if (value == null)
							{
								GS2C_Industry_Choice_Res e = new GS2C_Industry_Choice_Res();
								ProtoReader.NoteObject(e, source);
								value = e;
							}
							value.skillChannel = source.ReadInt32();
						}
					}
					else
					{
						if (value == null)
						{
							GS2C_Industry_Choice_Res f = new GS2C_Industry_Choice_Res();
							ProtoReader.NoteObject(f, source);
							value = f;
						}
						value.sysFreeChannel = source.ReadInt32();
					}
				}
				else
				{
					if (value == null)
					{
						GS2C_Industry_Choice_Res g = new GS2C_Industry_Choice_Res();
						ProtoReader.NoteObject(g, source);
						value = g;
					}
					// When choice already holds a list, decoded items are appended to it rather
					// than replacing its contents.
					List<Job_Industrys> list = value.choice;
					if (list == null)
					{
						list = new List<Job_Industrys>();
					}
					// The current field number is kept so that the inner loop can keep reading
					// consecutive repeats of the same field.
					int num5 = source.FieldNumber;
					while (true)
					{
						List<Job_Industrys> list2 = list;
						// Each element is bracketed as a sub-item. ReadJob_Industrys is given null
						// so that it creates a new element for each entry.
						SubItemToken token = ProtoReader.StartSubItem(source);
						Job_Industrys item = ReadJob_Industrys(null, source);
						ProtoReader.EndSubItem(token, source);
						list2.Add(item);
						// TryReadFieldHeader moves on only if the next header is the same field 2.
						// Otherwise the loop stops and the outer loop reads the next field. For
						// example, a stream holding fields 2, 2, 3 adds two items, and then field
						// 3 is handled by the outer loop.
						if (!source.TryReadFieldHeader(num5))
						{
							break;
						}
					}
				}
			}
			else
			{
				if (value == null)
				{
					GS2C_Industry_Choice_Res h = new GS2C_Industry_Choice_Res();
					ProtoReader.NoteObject(h, source);
					value = h;
				}
				value.errorCode = source.ReadInt32();
			}
		}
		if (value == null)
		{
			GS2C_Industry_Choice_Res result = new GS2C_Industry_Choice_Res();
			ProtoReader.NoteObject(result, source);
			value = result;
		}
		return value;
	}

	/// <summary>
	/// Encodes a port record. portID, contribution (int64), produceOil and produceMoney go under
	/// fields 1 to 4. All four are written even when zero, so the encoded record always contains
	/// all four fields.
	/// </summary>
	private static void WritePort_Detail(Port_Detail obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(Port_Detail))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Port_Detail), obj.GetType());
		}
		int num = obj.portID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		long num2 = obj.contribution;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt64(num2, dest);
		int num3 = obj.produceOil;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num3, dest);
		int num4 = obj.produceMoney;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num4, dest);
	}

	/// <summary>
	/// Decodes a port record. Field 1 fills portID, field 2 fills contribution as int64, and fields
	/// 3 and 4 fill produceOil and produceMoney. Unknown fields are skipped. A record with no
	/// fields gives a new default instance.
	/// </summary>
	private static Port_Detail ReadPort_Detail(Port_Detail value, ProtoReader source)
	{
		int fieldNum;
		while ((fieldNum = source.ReadFieldHeader()) > 0)
		{
			if (fieldNum != 1)
			{
				if (fieldNum != 2)
				{
					if (fieldNum != 3)
					{
						if (fieldNum != 4)
						{
							if (value == null)
							{
								Port_Detail e = new Port_Detail();
								ProtoReader.NoteObject(e, source);
								value = e;
							}
							source.SkipField();
						}
						else
						{
							if (value == null)
							{
								Port_Detail d = new Port_Detail();
								ProtoReader.NoteObject(d, source);
								value = d;
							}
							value.produceMoney = source.ReadInt32();
						}
					}
					else
					{
						if (value == null)
						{
							Port_Detail c = new Port_Detail();
							ProtoReader.NoteObject(c, source);
							value = c;
						}
						value.produceOil = source.ReadInt32();
					}
				}
				else
				{
					if (value == null)
					{
						Port_Detail b = new Port_Detail();
						ProtoReader.NoteObject(b, source);
						value = b;
					}
					value.contribution = source.ReadInt64();
				}
			}
			else
			{
				if (value == null)
				{
					Port_Detail a = new Port_Detail();
					ProtoReader.NoteObject(a, source);
					value = a;
				}
				value.portID = source.ReadInt32();
			}
		}
		if (value == null)
		{
			Port_Detail result = new Port_Detail();
			ProtoReader.NoteObject(result, source);
			value = result;
		}
		return value;
	}
}
