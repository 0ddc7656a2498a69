/*
 * Encodes and decodes a player's short-info request and response messages, and another player's,
 * in protobuf wire format using protobuf-net's ProtoWriter and ProtoReader. Each Write method
 * checks that the object is exactly the expected type, then emits field headers and values in
 * ascending field-number order. Each Read method loops over incoming field headers, creates and
 * registers the target object on first need, assigns values by field number and skips numbers it
 * does not know. Nested messages are framed by a StartSubItem/EndSubItem token pair that must stay
 * balanced. Each Write method must use the same field numbers and wire types as its Read partner,
 * or decoded data lands in the wrong members.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;
public sealed partial class MySerialize10 : TypeModel
{
	private readonly Type[] knownTypes;
	/// <summary>
	/// Serializes only field 1 (playerRoleId) as a varint. The value is written even when it is
	/// zero, so the message is never empty on the wire. A null argument fails at the GetType call
	/// before anything is written.
	/// </summary>
	private static void WritePlayer_Short_Info_Req(Player_Short_Info_Req a, ProtoWriter b)
	{
		// Rejects derived types: this writer knows only the base fields, so a subclass would
		// silently lose its extra data.
		if (a.GetType() != typeof(Player_Short_Info_Req))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Player_Short_Info_Req), a.GetType());
		}
		long playerRoleId = a.playerRoleId;
		// Unlike most fields in the responses below, there is no zero check, so a role id of 0
		// still costs a header byte plus a value byte.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt64(playerRoleId, b);
	}
	/// <summary>
	/// Accepts an existing instance to merge into, or null to build a new one. ReadFieldHeader
	/// returns 0 at the end of the message or of the enclosing sub-item, which ends the loop.
	/// </summary>
	private static Player_Short_Info_Req ReadPlayer_Short_Info_Req(Player_Short_Info_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (a == null)
				{
					Player_Short_Info_Req player_Short_Info_Req = new Player_Short_Info_Req();
					// Registers the fresh object with the reader before any field is set, so
					// reference tracking in the reader can resolve later references back to it.
					ProtoReader.NoteObject(player_Short_Info_Req, b);
					a = player_Short_Info_Req;
				}
				// Unknown field numbers are consumed and discarded, so a payload with extra fields
				// still decodes without losing stream position.
				b.SkipField();
			}
			else
			{
				if (a == null)
				{
					Player_Short_Info_Req player_Short_Info_Req2 = new Player_Short_Info_Req();
					ProtoReader.NoteObject(player_Short_Info_Req2, b);
					a = player_Short_Info_Req2;
				}
				// If field 1 appears more than once, each read overwrites the last, so the final
				// occurrence wins, as protobuf requires for scalars.
				a.playerRoleId = b.ReadInt64();
			}
		}
		// An empty payload never enters the loop; this fallback still returns a new default
		// instance rather than null.
		if (a == null)
		{
			Player_Short_Info_Req player_Short_Info_Req3 = new Player_Short_Info_Req();
			ProtoReader.NoteObject(player_Short_Info_Req3, b);
			a = player_Short_Info_Req3;
		}
		return a;
	}
	/// <summary>
	/// Writes nine int32 varints with field numbers 1 to 9 in declaration order. None are skipped
	/// when zero, so every encoded attribute block carries all nine fields. A negative value is
	/// sign-extended by WriteInt32 and takes ten bytes on the wire.
	/// </summary>
	private static void WritePlayer_Study_Attr(Player_Short_Info_Res.Player_Study_Attr a, ProtoWriter b)
	{
		if (a.GetType() != typeof(Player_Short_Info_Res.Player_Study_Attr))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Player_Short_Info_Res.Player_Study_Attr), a.GetType());
		}
		int faculty_ID = a.Faculty_ID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(faculty_ID, b);
		int study_Literature = a.Study_Literature;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(study_Literature, b);
		int study_Math = a.Study_Math;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(study_Math, b);
		int study_Language = a.Study_Language;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteInt32(study_Language, b);
		int study_Technology = a.Study_Technology;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
		ProtoWriter.WriteInt32(study_Technology, b);
		int study_Sports = a.Study_Sports;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
		ProtoWriter.WriteInt32(study_Sports, b);
		int study_Art = a.Study_Art;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
		ProtoWriter.WriteInt32(study_Art, b);
		int family = a.Family;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
		ProtoWriter.WriteInt32(family, b);
		int term_ID = a.Term_ID;
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
		ProtoWriter.WriteInt32(term_ID, b);
	}
	/// <summary>
	/// The nested ifs act as a switch on the field number: 1 Faculty_ID, 2 Literature, 3 Math, 4
	/// Language, 5 Technology, 6 Sports, 7 Art, 8 Family, 9 Term_ID. Every path ends with a
	/// non-null instance, which the merge step in ReadPlayer_Short_Info_Res relies on.
	/// </summary>
	private static Player_Short_Info_Res.Player_Study_Attr ReadPlayer_Study_Attr(Player_Short_Info_Res.Player_Study_Attr a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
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
												// Any field number outside 1 to 9 falls through to
												// here and is skipped after making sure an instance
												// exists.
												if (a == null)
												{
													Player_Short_Info_Res.Player_Study_Attr player_Study_Attr = new Player_Short_Info_Res.Player_Study_Attr();
													ProtoReader.NoteObject(player_Study_Attr, b);
													a = player_Study_Attr;
												}
												b.SkipField();
											}
											else
											{
												if (a == null)
												{
													Player_Short_Info_Res.Player_Study_Attr player_Study_Attr2 = new Player_Short_Info_Res.Player_Study_Attr();
													ProtoReader.NoteObject(player_Study_Attr2, b);
													a = player_Study_Attr2;
												}
												// ReadInt32 decodes the ten-byte form written for
												// negative values back to the original negative int.
												a.Term_ID = b.ReadInt32();
											}
										}
										else
										{
											if (a == null)
											{
												Player_Short_Info_Res.Player_Study_Attr player_Study_Attr3 = new Player_Short_Info_Res.Player_Study_Attr();
												ProtoReader.NoteObject(player_Study_Attr3, b);
												a = player_Study_Attr3;
											}
											a.Family = b.ReadInt32();
										}
									}
									else
									{
										if (a == null)
										{
											Player_Short_Info_Res.Player_Study_Attr player_Study_Attr4 = new Player_Short_Info_Res.Player_Study_Attr();
											ProtoReader.NoteObject(player_Study_Attr4, b);
											a = player_Study_Attr4;
										}
										a.Study_Art = b.ReadInt32();
									}
								}
								else
								{
									if (a == null)
									{
										Player_Short_Info_Res.Player_Study_Attr player_Study_Attr5 = new Player_Short_Info_Res.Player_Study_Attr();
										ProtoReader.NoteObject(player_Study_Attr5, b);
										a = player_Study_Attr5;
									}
									a.Study_Sports = b.ReadInt32();
								}
							}
							else
							{
								if (a == null)
								{
									Player_Short_Info_Res.Player_Study_Attr player_Study_Attr6 = new Player_Short_Info_Res.Player_Study_Attr();
									ProtoReader.NoteObject(player_Study_Attr6, b);
									a = player_Study_Attr6;
								}
								a.Study_Technology = b.ReadInt32();
							}
						}
						else
						{
							if (a == null)
							{
								Player_Short_Info_Res.Player_Study_Attr player_Study_Attr7 = new Player_Short_Info_Res.Player_Study_Attr();
								ProtoReader.NoteObject(player_Study_Attr7, b);
								a = player_Study_Attr7;
							}
							a.Study_Language = b.ReadInt32();
						}
					}
					else
					{
						if (a == null)
						{
							Player_Short_Info_Res.Player_Study_Attr player_Study_Attr8 = new Player_Short_Info_Res.Player_Study_Attr();
							ProtoReader.NoteObject(player_Study_Attr8, b);
							a = player_Study_Attr8;
						}
						a.Study_Math = b.ReadInt32();
					}
				}
				else
				{
					if (a == null)
					{
						Player_Short_Info_Res.Player_Study_Attr player_Study_Attr9 = new Player_Short_Info_Res.Player_Study_Attr();
						ProtoReader.NoteObject(player_Study_Attr9, b);
						a = player_Study_Attr9;
					}
					a.Study_Literature = b.ReadInt32();
				}
			}
			else
			{
				if (a == null)
				{
					Player_Short_Info_Res.Player_Study_Attr player_Study_Attr10 = new Player_Short_Info_Res.Player_Study_Attr();
					ProtoReader.NoteObject(player_Study_Attr10, b);
					a = player_Study_Attr10;
				}
				// Field 1 is tested first because it is the outermost branch, though the order of
				// the tests does not change the result.
				a.Faculty_ID = b.ReadInt32();
			}
		}
		if (a == null)
		{
			Player_Short_Info_Res.Player_Study_Attr player_Study_Attr11 = new Player_Short_Info_Res.Player_Study_Attr();
			ProtoReader.NoteObject(player_Study_Attr11, b);
			a = player_Study_Attr11;
		}
		return a;
	}
	/// <summary>
	/// Field 1 (errorCode) is always written. The other scalars are written only when non-zero, and
	/// strings only when non-empty, so default values cost no bytes. Example: roleId 0 and campId 7
	/// produce no field 2 and a field 3 holding 7. On decode, a skipped field leaves whatever value
	/// the target already had.
	/// </summary>
	private static void WritePlayer_Short_Info_Res(Player_Short_Info_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(Player_Short_Info_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Player_Short_Info_Res), a.GetType());
		}
		int errorCode = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(errorCode, b);
		long roleId = a.roleId;
		if (roleId != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt64(roleId, b);
		}
		int campId = a.campId;
		if (campId != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(campId, b);
		}
		string admiral_Avatar = a.Admiral_Avatar;
		// Null and empty strings are both omitted, so the reader cannot tell them apart; a decoded
		// object gets the member's default either way.
		if (admiral_Avatar != null && admiral_Avatar != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			ProtoWriter.WriteString(admiral_Avatar, b);
		}
		string roleFleetName = a.roleFleetName;
		if (roleFleetName != null && roleFleetName != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			ProtoWriter.WriteString(roleFleetName, b);
		}
		int admiralDegree = a.admiralDegree;
		if (admiralDegree != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(admiralDegree, b);
		}
		int roleRank = a.roleRank;
		if (roleRank != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(roleRank, b);
		}
		int vipDegree = a.vipDegree;
		if (vipDegree != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(vipDegree, b);
		}
		int deviceModel = a.deviceModel;
		if (deviceModel != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteInt32(deviceModel, b);
		}
		Role_Formation roleFormation = a.roleFormation;
		if (roleFormation != null)
		{
			// Nested messages use the length-delimited wire type. StartSubItem reserves room for
			// the length prefix and EndSubItem fills it in, so every call must be paired with its
			// token.
			ProtoWriter.WriteFieldHeader(10, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(roleFormation, b);
			WriteRole_Formation(roleFormation, b);
			ProtoWriter.EndSubItem(token, b);
		}
		Player_Short_Info_Res.Player_Study_Attr playerAttr = a.playerAttr;
		if (playerAttr != null)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(playerAttr, b);
			WritePlayer_Study_Attr(playerAttr, b);
			ProtoWriter.EndSubItem(token, b);
		}
		string schoolName = a.schoolName;
		if (schoolName != null && schoolName != "")
		{
			ProtoWriter.WriteFieldHeader(12, WireType.String, b);
			ProtoWriter.WriteString(schoolName, b);
		}
		// A repeated field is written unpacked: each element gets its own field-13 header and
		// sub-item frame. A null list and an empty list both produce no bytes.
		List<Role_Girl> list = a.roleGirls;
		if (list != null)
		{
			List<Role_Girl>.Enumerator enumerator = list.GetEnumerator();
			while (enumerator.MoveNext())
			{
				Role_Girl diff = enumerator.Current;
				ProtoWriter.WriteFieldHeader(13, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(diff, b);
				WriteRole_Girl(diff, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
	}
	/// <summary>
	/// Mirrors WritePlayer_Short_Info_Res. Scalars overwrite the target's members, nested messages
	/// merge into any existing instance, and repeated entries are read as fresh objects.
	/// </summary>
	private static Player_Short_Info_Res ReadPlayer_Short_Info_Res(Player_Short_Info_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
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
												if (num != 10)
												{
													if (num != 11)
													{
														if (num != 12)
														{
															if (num != 13)
															{
																if (a == null)
																{
																	Player_Short_Info_Res player_Short_Info_Res = new Player_Short_Info_Res();
																	ProtoReader.NoteObject(player_Short_Info_Res, b);
																	a = player_Short_Info_Res;
																}
																b.SkipField();
															}
															else
															{
																if (a == null)
																{
																	Player_Short_Info_Res player_Short_Info_Res2 = new Player_Short_Info_Res();
																	ProtoReader.NoteObject(player_Short_Info_Res2, b);
																	a = player_Short_Info_Res2;
																}
																List<Role_Girl> list = a.roleGirls;
																if (list == null)
																{
																	list = new List<Role_Girl>();
																}
																// The current field number is captured so that
																// TryReadFieldHeader continues the loop only while
																// the next header is also field 13. A header with
																// any other number is left unread for the outer
																// loop.
																int fieldNumber = b.FieldNumber;
																Role_Girl item;
																do
																{
																	List<Role_Girl> girls = list;
																	SubItemToken token = ProtoReader.StartSubItem(b);
																	// Passing null makes each element a new Role_Girl
																	// instead of merging into an earlier one. When the
																	// existing list already holds items, each decoded
																	// element is added after them.
																	item = ReadRole_Girl(null, b);
																	ProtoReader.EndSubItem(token, b);
																	girls.Add(item);
																}
																while (b.TryReadFieldHeader(fieldNumber));
															}
														}
														else
														{
															if (a == null)
															{
																Player_Short_Info_Res player_Short_Info_Res3 = new Player_Short_Info_Res();
																ProtoReader.NoteObject(player_Short_Info_Res3, b);
																a = player_Short_Info_Res3;
															}
															string schoolName = b.ReadString();
															// The null check keeps an existing schoolName if the
															// reader yields null. An empty string on the wire is
															// still assigned.
															if (schoolName != null)
															{
																a.schoolName = schoolName;
															}
														}
													}
													else
													{
														if (a == null)
														{
															Player_Short_Info_Res player_Short_Info_Res4 = new Player_Short_Info_Res();
															ProtoReader.NoteObject(player_Short_Info_Res4, b);
															a = player_Short_Info_Res4;
														}
														// The owner is captured before reading so the
														// decoded result is stored on the same object that
														// supplied the existing value.
														Player_Short_Info_Res attrOwner = a;
														Player_Short_Info_Res.Player_Study_Attr currentAttr = a.playerAttr;
														SubItemToken token = ProtoReader.StartSubItem(b);
														// The current playerAttr is passed in so incoming
														// fields merge into it; attribute fields absent from
														// this payload keep their earlier values.
														Player_Short_Info_Res.Player_Study_Attr player_Study_Attr = ReadPlayer_Study_Attr(currentAttr, b);
														ProtoReader.EndSubItem(token, b);
														Player_Short_Info_Res.Player_Study_Attr playerAttr = player_Study_Attr;
														// ReadPlayer_Study_Attr always returns an instance,
														// so this assignment always runs; when no attribute
														// object existed, the newly built one is stored.
														if (playerAttr != null)
														{
															attrOwner.playerAttr = playerAttr;
														}
													}
												}
												else
												{
													if (a == null)
													{
														Player_Short_Info_Res player_Short_Info_Res5 = new Player_Short_Info_Res();
														ProtoReader.NoteObject(player_Short_Info_Res5, b);
														a = player_Short_Info_Res5;
													}
													Player_Short_Info_Res formationOwner = a;
													Role_Formation currentFormation = a.roleFormation;
													SubItemToken token = ProtoReader.StartSubItem(b);
													// Same merge pattern as field 11: an existing
													// formation is updated in place and the result is
													// stored back only when it is non-null.
													Role_Formation role_Formation = ReadRole_Formation(currentFormation, b);
													ProtoReader.EndSubItem(token, b);
													Role_Formation roleFormation = role_Formation;
													if (roleFormation != null)
													{
														formationOwner.roleFormation = roleFormation;
													}
												}
											}
											else
											{
												if (a == null)
												{
													Player_Short_Info_Res player_Short_Info_Res6 = new Player_Short_Info_Res();
													ProtoReader.NoteObject(player_Short_Info_Res6, b);
													a = player_Short_Info_Res6;
												}
												a.deviceModel = b.ReadInt32();
											}
										}
										else
										{
											if (a == null)
											{
												Player_Short_Info_Res player_Short_Info_Res7 = new Player_Short_Info_Res();
												ProtoReader.NoteObject(player_Short_Info_Res7, b);
												a = player_Short_Info_Res7;
											}
											a.vipDegree = b.ReadInt32();
										}
									}
									else
									{
										if (a == null)
										{
											Player_Short_Info_Res player_Short_Info_Res8 = new Player_Short_Info_Res();
											ProtoReader.NoteObject(player_Short_Info_Res8, b);
											a = player_Short_Info_Res8;
										}
										a.roleRank = b.ReadInt32();
									}
								}
								else
								{
									if (a == null)
									{
										Player_Short_Info_Res player_Short_Info_Res9 = new Player_Short_Info_Res();
										ProtoReader.NoteObject(player_Short_Info_Res9, b);
										a = player_Short_Info_Res9;
									}
									a.admiralDegree = b.ReadInt32();
								}
							}
							else
							{
								if (a == null)
								{
									Player_Short_Info_Res player_Short_Info_Res10 = new Player_Short_Info_Res();
									ProtoReader.NoteObject(player_Short_Info_Res10, b);
									a = player_Short_Info_Res10;
								}
								string roleFleetName = b.ReadString();
								if (roleFleetName != null)
								{
									a.roleFleetName = roleFleetName;
								}
							}
						}
						else
						{
							if (a == null)
							{
								Player_Short_Info_Res player_Short_Info_Res11 = new Player_Short_Info_Res();
								ProtoReader.NoteObject(player_Short_Info_Res11, b);
								a = player_Short_Info_Res11;
							}
							string admiral_Avatar = b.ReadString();
							if (admiral_Avatar != null)
							{
								a.Admiral_Avatar = admiral_Avatar;
							}
						}
					}
					else
					{
						if (a == null)
						{
							Player_Short_Info_Res player_Short_Info_Res12 = new Player_Short_Info_Res();
							ProtoReader.NoteObject(player_Short_Info_Res12, b);
							a = player_Short_Info_Res12;
						}
						a.campId = b.ReadInt32();
					}
				}
				else
				{
					if (a == null)
					{
						Player_Short_Info_Res player_Short_Info_Res13 = new Player_Short_Info_Res();
						ProtoReader.NoteObject(player_Short_Info_Res13, b);
						a = player_Short_Info_Res13;
					}
					// roleId is read as a 64-bit varint to match WriteInt64 on the write side;
					// reading it as int32 would truncate large ids.
					a.roleId = b.ReadInt64();
				}
			}
			else
			{
				if (a == null)
				{
					Player_Short_Info_Res player_Short_Info_Res14 = new Player_Short_Info_Res();
					ProtoReader.NoteObject(player_Short_Info_Res14, b);
					a = player_Short_Info_Res14;
				}
				// errorCode is always present in data from WritePlayer_Short_Info_Res, but a
				// payload that lacks it still decodes and leaves the prior value.
				a.errorCode = b.ReadInt32();
			}
		}
		if (a == null)
		{
			Player_Short_Info_Res player_Short_Info_Res15 = new Player_Short_Info_Res();
			ProtoReader.NoteObject(player_Short_Info_Res15, b);
			a = player_Short_Info_Res15;
		}
		return a;
	}
	/// <summary>
	/// Same wire layout as Player_Short_Info_Req: a single always-written int64 at field 1.
	/// </summary>
	private static void WritePlayer_Short_Other_Info_Req(Player_Short_Other_Info_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(Player_Short_Other_Info_Req))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Player_Short_Other_Info_Req), a.GetType());
		}
		long playerRoleId = a.playerRoleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt64(playerRoleId, b);
	}
	/// <summary>
	/// Same decode loop and empty-payload fallback as ReadPlayer_Short_Info_Req, but it builds a
	/// different type.
	/// </summary>
	private static Player_Short_Other_Info_Req ReadPlayer_Short_Other_Info_Req(Player_Short_Other_Info_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (a == null)
				{
					Player_Short_Other_Info_Req player_Short_Other_Info_Req = new Player_Short_Other_Info_Req();
					ProtoReader.NoteObject(player_Short_Other_Info_Req, b);
					a = player_Short_Other_Info_Req;
				}
				b.SkipField();
			}
			else
			{
				if (a == null)
				{
					Player_Short_Other_Info_Req player_Short_Other_Info_Req2 = new Player_Short_Other_Info_Req();
					ProtoReader.NoteObject(player_Short_Other_Info_Req2, b);
					a = player_Short_Other_Info_Req2;
				}
				a.playerRoleId = b.ReadInt64();
			}
		}
		if (a == null)
		{
			Player_Short_Other_Info_Req player_Short_Other_Info_Req3 = new Player_Short_Other_Info_Req();
			ProtoReader.NoteObject(player_Short_Other_Info_Req3, b);
			a = player_Short_Other_Info_Req3;
		}
		return a;
	}
	/// <summary>
	/// Shares fields 1 to 9 with Player_Short_Info_Res except field 4, which here carries
	/// admiralName. From field 10 on the numbering diverges: location 10, arenaRankingId 11,
	/// formation 12, girls 13, generals 14. A payload must therefore be read with the matching
	/// reader, or, for example, field 11 would be parsed as a nested attribute message instead of
	/// an int.
	/// </summary>
	private static void WritePlayer_Short_Other_Info_Res(Player_Short_Other_Info_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(Player_Short_Other_Info_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Player_Short_Other_Info_Res), a.GetType());
		}
		int errorCode = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(errorCode, b);
		long roleId = a.roleId;
		if (roleId != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt64(roleId, b);
		}
		int campId = a.campId;
		if (campId != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(campId, b);
		}
		string admiralName = a.admiralName;
		if (admiralName != null && admiralName != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			ProtoWriter.WriteString(admiralName, b);
		}
		string roleFleetName = a.roleFleetName;
		if (roleFleetName != null && roleFleetName != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			ProtoWriter.WriteString(roleFleetName, b);
		}
		int admiralDegree = a.admiralDegree;
		if (admiralDegree != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(admiralDegree, b);
		}
		int roleRank = a.roleRank;
		if (roleRank != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(roleRank, b);
		}
		int vipDegree = a.vipDegree;
		if (vipDegree != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(vipDegree, b);
		}
		int deviceModel = a.deviceModel;
		if (deviceModel != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteInt32(deviceModel, b);
		}
		string location = a.location;
		// Follows the same omission rule as the other strings: null or empty location writes
		// nothing.
		if (location != null && location != "")
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, b);
			ProtoWriter.WriteString(location, b);
		}
		int arenaRankingId = a.arenaRankingId;
		// Written only when non-zero, so an arenaRankingId of 0 is indistinguishable on the wire
		// from an absent one.
		if (arenaRankingId != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
			ProtoWriter.WriteInt32(arenaRankingId, b);
		}
		Role_Formation roleFormation = a.roleFormation;
		if (roleFormation != null)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(roleFormation, b);
			WriteRole_Formation(roleFormation, b);
			ProtoWriter.EndSubItem(token, b);
		}
		// Girls are emitted as repeated field 13 before generals in field 14, keeping ascending
		// field order. Each element is framed separately, as in WritePlayer_Short_Info_Res.
		List<Role_Girl> list = a.roleGirls;
		if (list != null)
		{
			List<Role_Girl>.Enumerator enumerator = list.GetEnumerator();
			while (enumerator.MoveNext())
			{
				Role_Girl diff = enumerator.Current;
				ProtoWriter.WriteFieldHeader(13, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(diff, b);
				WriteRole_Girl(diff, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		// A null or empty generals list writes nothing. Each Role_General is length-delimited
		// under its own field-14 header through WriteRole_General.
		List<Role_General> list2 = a.roleGenerals;
		if (list2 != null)
		{
			List<Role_General>.Enumerator enumerator2 = list2.GetEnumerator();
			while (enumerator2.MoveNext())
			{
				Role_General diff2 = enumerator2.Current;
				ProtoWriter.WriteFieldHeader(14, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(diff2, b);
				WriteRole_General(diff2, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
	}
}
