/*
 * Reads and writes a set of game request and response messages in the protobuf wire format, as
 * static members of a TypeModel subclass. Each Write method first checks the exact runtime type,
 * then emits its fields in ascending field-number order. Each Read method loops over field headers
 * until the reader reports zero, dispatches on the field number and skips numbers it does not
 * know. Nested messages are bracketed by StartSubItem and EndSubItem so their length-delimited
 * bytes stay bounded, while the called ReadPlayer_Role, WritePlayer_Role, ReadSea_Port,
 * WriteSea_Port and ReadReward_Item handle their contents. Readers create their target lazily,
 * register it with NoteObject before filling it, and return a non-null object even for empty
 * input.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize5 : TypeModel
{
  /// <summary>
  /// Fills a Code_Redeem_Res from the reader, reusing the passed instance when it is not null, so
  /// fields missing from the input keep their current values.
  /// </summary>
  private static rennotia.Code_Redeem_Res ReadCode_Redeem_Res(rennotia.Code_Redeem_Res value, ProtoReader source)
  {
    int fieldNumber;
    // ReadFieldHeader returns zero at the end of the stream or of the enclosing sub-item, so the
    // same loop serves top-level and nested reads.
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          // Creation is deferred until a field actually arrives. NoteObject records the new
          // instance with the reader before anything is assigned to it. If field 1 repeats, the
          // last value read wins.
          if(value == null){ value = new rennotia.Code_Redeem_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          value.errorCode = source.ReadInt32();
          break;
        case 2:
          if(value == null){ value = new rennotia.Code_Redeem_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          global::System.Collections.Generic.List<rennotia.Code_Redeem_Res.Reward_Item> listrewardItems = value.rewardItems;
          if(listrewardItems == null){ listrewardItems = new global::System.Collections.Generic.List<rennotia.Code_Redeem_Res.Reward_Item>(); }
          // Keeping the current field number lets the do-while consume a run of adjacent field-2
          // entries in one pass. For example, three consecutive field-2 records yield three items,
          // and a field-1 header between them ends the run and hands control back to the outer
          // loop.
          int fn = source.FieldNumber;
          do
          {
            // Each entry is a length-delimited sub-message. StartSubItem limits reading to its
            // length, so the nested read loop stops at the entry's end and not at the end of the
            // outer message.
            global::ProtoBuf.SubItemToken subitemtoken = global::ProtoBuf.ProtoReader.StartSubItem(source);
            // Passing null makes each entry a fresh Reward_Item, so entries never merge into one
            // another.
            rennotia.Code_Redeem_Res.Reward_Item itemrewardItems = ReadReward_Item(null, source);
            global::ProtoBuf.ProtoReader.EndSubItem(subitemtoken, source);
            listrewardItems.Add(itemrewardItems);
          } while(source.TryReadFieldHeader(fn));
          break;
        default:
          // Unknown field numbers are skipped using their wire type, which keeps the rest of the
          // message readable when newer fields are present.
          if(value == null){ value = new rennotia.Code_Redeem_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          source.SkipField();
          break;
      }
    }
    // An empty payload never enters the loop, so this line is what turns it into a default
    // instance instead of null.
    if(value == null){ value = new rennotia.Code_Redeem_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
    return value;
  }
  /// <summary>
  /// Writes Create_Player_Req as fields 1 to 7. The strings are optional and the integers are
  /// always present.
  /// </summary>
  private static void WriteCreate_Player_Req(rennotia.Create_Player_Req value, ProtoWriter dest)
  {
    // Only the exact type is accepted. A subclass throws here instead of being written with only
    // the base fields.
    if((object)value.GetType() != (object)typeof(rennotia.Create_Player_Req)){TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Create_Player_Req), value.GetType());}
    object objadmiralName = value.admiralName;
    // A null name writes nothing, so the field is absent on the wire and the reader leaves its
    // target's admiralName as it was.
    if (objadmiralName!=null)
    {
    // The header packs the number with the wire type: field 1 with the length-delimited type gives
    // the tag byte (1<<3)|2 = 10, followed by the UTF-8 length and bytes.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
    ProtoWriter.WriteString((string)objadmiralName, dest);
    }
    int valcountryId = value.countryId;
    // Integers are written even when zero, so a reader always receives countryId. Field 2 as a
    // varint gives the tag byte (2<<3)|0 = 16, and a value of 5 follows as the single byte 5.
    // Under the protobuf varint rules a negative int32 takes ten bytes.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteInt32((int)valcountryId, dest);
    // The avatar follows the same null-means-absent rule as the name.
    object objadmiralAvatar = value.admiralAvatar;
    if (objadmiralAvatar!=null)
    {
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
    ProtoWriter.WriteString((string)objadmiralAvatar, dest);
    }
    // Fields 4 to 7 repeat the unconditional varint pattern, in ascending order.
    int valgeneralSex = value.generalSex;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
    ProtoWriter.WriteInt32((int)valgeneralSex, dest);
    int valwarshipID = value.warshipID;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
    ProtoWriter.WriteInt32((int)valwarshipID, dest);
    int valdeviceModel = value.deviceModel;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
    ProtoWriter.WriteInt32((int)valdeviceModel, dest);
    int valserverId = value.serverId;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
    ProtoWriter.WriteInt32((int)valserverId, dest);
  }
  /// <summary>
  /// Mirrors WriteCreate_Player_Req. Fields may arrive in any order, and each case sets only its
  /// own member.
  /// </summary>
  private static rennotia.Create_Player_Req ReadCreate_Player_Req(rennotia.Create_Player_Req value, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if(value == null){ value = new rennotia.Create_Player_Req(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          string stradmiralName = source.ReadString();
          // The string is assigned only when the read returns non-null. When field 1 occurs more
          // than once, the last occurrence wins.
          if(stradmiralName != null) {value.admiralName = stradmiralName;}
          break;
        case 2:
          if(value == null){ value = new rennotia.Create_Player_Req(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          // Integer fields overwrite on each occurrence, so a repeated field 2 leaves the last
          // value read.
          value.countryId = source.ReadInt32();
          break;
        case 3:
          if(value == null){ value = new rennotia.Create_Player_Req(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          string stradmiralAvatar = source.ReadString();
          if(stradmiralAvatar != null) {value.admiralAvatar = stradmiralAvatar;}
          break;
        case 4:
          if(value == null){ value = new rennotia.Create_Player_Req(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          value.generalSex = source.ReadInt32();
          break;
        case 5:
          if(value == null){ value = new rennotia.Create_Player_Req(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          value.warshipID = source.ReadInt32();
          break;
        case 6:
          if(value == null){ value = new rennotia.Create_Player_Req(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          value.deviceModel = source.ReadInt32();
          break;
        case 7:
          if(value == null){ value = new rennotia.Create_Player_Req(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          value.serverId = source.ReadInt32();
          break;
        default:
          if(value == null){ value = new rennotia.Create_Player_Req(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          source.SkipField();
          break;
      }
    }
    if(value == null){ value = new rennotia.Create_Player_Req(); ProtoBuf.ProtoReader.NoteObject(value, source); }
    return value;
  }
  /// <summary>
  /// Writes the error code and then, only when present, the nested Player_Role as field 2.
  /// </summary>
  private static void WriteCreate_Player_Res(rennotia.Create_Player_Res value, ProtoWriter dest)
  {
    if((object)value.GetType() != (object)typeof(rennotia.Create_Player_Res)){TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Create_Player_Res), value.GetType());}
    int valerrorCode = value.errorCode;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    // The error code is emitted even when it is zero.
    ProtoWriter.WriteInt32((int)valerrorCode, dest);
    object objplayerRole = value.playerRole;
    if (objplayerRole!=null)
    {
    // A nested message uses the length-delimited wire type, giving the tag byte (2<<3)|2 = 18 for
    // field 2.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        // StartSubItem opens a length-prefixed region and returns a token. WritePlayer_Role must
        // run between it and the matching EndSubItem, which closes that region using the same
        // token.
        global::ProtoBuf.SubItemToken subitemtoken = global::ProtoBuf.ProtoWriter.StartSubItem(objplayerRole, dest);
        WritePlayer_Role((rennotia.Player_Role)objplayerRole, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(subitemtoken, dest);}
  }
  /// <summary>
  /// Reads errorCode and the nested Player_Role. Fields it does not know are skipped.
  /// </summary>
  private static rennotia.Create_Player_Res ReadCreate_Player_Res(rennotia.Create_Player_Res value, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if(value == null){ value = new rennotia.Create_Player_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          value.errorCode = source.ReadInt32();
          break;
        case 2:
          // The target is created before the sub-item is read, so value.playerRole can be
          // dereferenced on the next lines.
          if(value == null){ value = new rennotia.Create_Player_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          global::ProtoBuf.SubItemToken subitemtoken = global::ProtoBuf.ProtoReader.StartSubItem(source);
          // The current playerRole is passed in, so a second field-2 occurrence merges into the
          // first role. On the first occurrence it is null and the callee creates a new role.
          rennotia.Player_Role objplayerRole = ReadPlayer_Role(value.playerRole, source);
          global::ProtoBuf.ProtoReader.EndSubItem(subitemtoken, source);
          // The assignment is skipped on a null result, so an existing role is not cleared.
          if(objplayerRole != null) {value.playerRole = objplayerRole;}
          break;
        default:
          if(value == null){ value = new rennotia.Create_Player_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          source.SkipField();
          break;
      }
    }
    if(value == null){ value = new rennotia.Create_Player_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
    return value;
  }
  /// <summary>
  /// Writes a single always-present varint, seaId, as field 1, giving the tag byte 8.
  /// </summary>
  private static void WriteElite_Copy_Refresh_Req(rennotia.Elite_Copy_Refresh_Req value, ProtoWriter dest)
  {
    if((object)value.GetType() != (object)typeof(rennotia.Elite_Copy_Refresh_Req)){TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Elite_Copy_Refresh_Req), value.GetType());}
    int valseaId = value.seaId;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32((int)valseaId, dest);
  }
  /// <summary>
  /// Reads seaId from field 1 and skips everything else, returning a default instance for an empty
  /// payload.
  /// </summary>
  private static rennotia.Elite_Copy_Refresh_Req ReadElite_Copy_Refresh_Req(rennotia.Elite_Copy_Refresh_Req value, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if(value == null){ value = new rennotia.Elite_Copy_Refresh_Req(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          value.seaId = source.ReadInt32();
          break;
        default:
          if(value == null){ value = new rennotia.Elite_Copy_Refresh_Req(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          source.SkipField();
          break;
      }
    }
    if(value == null){ value = new rennotia.Elite_Copy_Refresh_Req(); ProtoBuf.ProtoReader.NoteObject(value, source); }
    return value;
  }
  /// <summary>
  /// Writes only the error code as field 1, emitting it even when it is zero.
  /// </summary>
  private static void WriteElite_Copy_Refresh_Res(rennotia.Elite_Copy_Refresh_Res value, ProtoWriter dest)
  {
    if((object)value.GetType() != (object)typeof(rennotia.Elite_Copy_Refresh_Res)){TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Elite_Copy_Refresh_Res), value.GetType());}
    int valerrorCode = value.errorCode;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32((int)valerrorCode, dest);
  }
  /// <summary>
  /// Reads the error code from field 1. With no input the error code keeps its current or default
  /// value.
  /// </summary>
  private static rennotia.Elite_Copy_Refresh_Res ReadElite_Copy_Refresh_Res(rennotia.Elite_Copy_Refresh_Res value, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if(value == null){ value = new rennotia.Elite_Copy_Refresh_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          value.errorCode = source.ReadInt32();
          break;
        default:
          if(value == null){ value = new rennotia.Elite_Copy_Refresh_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          source.SkipField();
          break;
      }
    }
    if(value == null){ value = new rennotia.Elite_Copy_Refresh_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
    return value;
  }
  /// <summary>
  /// Writes four always-present varint fields: a 64-bit roleId, two 32-bit integers and a boolean.
  /// </summary>
  private static void WriteEnter_Game_Req(rennotia.Enter_Game_Req value, ProtoWriter dest)
  {
    if((object)value.GetType() != (object)typeof(rennotia.Enter_Game_Req)){TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Enter_Game_Req), value.GetType());}
    long valroleId = value.roleId;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    // A long uses the same varint encoding as an int, just with up to ten bytes.
    ProtoWriter.WriteInt64((long)valroleId, dest);
    int valdeviceModel = value.deviceModel;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteInt32((int)valdeviceModel, dest);
    int valserverId = value.serverId;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
    ProtoWriter.WriteInt32((int)valserverId, dest);
    bool valisGM = value.isGM;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
    // The boolean is written whether true or false, as the varint 1 or 0.
    ProtoWriter.WriteBoolean((bool)valisGM, dest);
  }
  /// <summary>
  /// Reads Enter_Game_Req field by field. roleId uses the 64-bit reader so values beyond the int
  /// range round-trip.
  /// </summary>
  private static rennotia.Enter_Game_Req ReadEnter_Game_Req(rennotia.Enter_Game_Req value, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if(value == null){ value = new rennotia.Enter_Game_Req(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          value.roleId = source.ReadInt64();
          break;
        case 2:
          if(value == null){ value = new rennotia.Enter_Game_Req(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          value.deviceModel = source.ReadInt32();
          break;
        case 3:
          if(value == null){ value = new rennotia.Enter_Game_Req(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          value.serverId = source.ReadInt32();
          break;
        case 4:
          if(value == null){ value = new rennotia.Enter_Game_Req(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          value.isGM = source.ReadBoolean();
          break;
        default:
          if(value == null){ value = new rennotia.Enter_Game_Req(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          source.SkipField();
          break;
      }
    }
    if(value == null){ value = new rennotia.Enter_Game_Req(); ProtoBuf.ProtoReader.NoteObject(value, source); }
    return value;
  }
  /// <summary>
  /// Writes the error code always, while the three booleans are written only when true and
  /// playerRole only when non-null.
  /// </summary>
  private static void WriteEnter_Game_Res(rennotia.Enter_Game_Res value, ProtoWriter dest)
  {
    if((object)value.GetType() != (object)typeof(rennotia.Enter_Game_Res)){TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Enter_Game_Res), value.GetType());}
    int valerrorCode = value.errorCode;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32((int)valerrorCode, dest);
    bool valisFirst = value.isFirst;
    // A false flag is omitted. A freshly created target starts with false, so omitting it reads
    // back the same.
    if (valisFirst)
    {
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteBoolean((bool)valisFirst, dest);
    }
    object objplayerRole = value.playerRole;
    if (objplayerRole!=null)
    {
    // Field 3 gives the tag byte (3<<3)|2 = 26 before the length-prefixed role.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
        global::ProtoBuf.SubItemToken subitemtoken = global::ProtoBuf.ProtoWriter.StartSubItem(objplayerRole, dest);
        WritePlayer_Role((rennotia.Player_Role)objplayerRole, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(subitemtoken, dest);}
    bool valisActive = value.isActive;
    // This flag and closeAppstore follow the write-only-when-true rule, as fields 4 and 5.
    if (valisActive)
    {
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
    ProtoWriter.WriteBoolean((bool)valisActive, dest);
    }
    bool valcloseAppstore = value.closeAppstore;
    if (valcloseAppstore)
    {
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
    ProtoWriter.WriteBoolean((bool)valcloseAppstore, dest);
    }
  }
  /// <summary>
  /// Reads Enter_Game_Res. Flags absent from the input keep whatever the passed instance already
  /// held.
  /// </summary>
  private static rennotia.Enter_Game_Res ReadEnter_Game_Res(rennotia.Enter_Game_Res value, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if(value == null){ value = new rennotia.Enter_Game_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          value.errorCode = source.ReadInt32();
          break;
        case 2:
          if(value == null){ value = new rennotia.Enter_Game_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          // A boolean is read from a varint, so an explicit false sent by another writer is also
          // accepted.
          value.isFirst = source.ReadBoolean();
          break;
        case 3:
          if(value == null){ value = new rennotia.Enter_Game_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          global::ProtoBuf.SubItemToken subitemtoken = global::ProtoBuf.ProtoReader.StartSubItem(source);
          // The existing role is passed in to merge, following the same rule as in
          // ReadCreate_Player_Res.
          rennotia.Player_Role objplayerRole = ReadPlayer_Role(value.playerRole, source);
          global::ProtoBuf.ProtoReader.EndSubItem(subitemtoken, source);
          if(objplayerRole != null) {value.playerRole = objplayerRole;}
          break;
        case 4:
          if(value == null){ value = new rennotia.Enter_Game_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          value.isActive = source.ReadBoolean();
          break;
        case 5:
          if(value == null){ value = new rennotia.Enter_Game_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          value.closeAppstore = source.ReadBoolean();
          break;
        default:
          if(value == null){ value = new rennotia.Enter_Game_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          source.SkipField();
          break;
      }
    }
    if(value == null){ value = new rennotia.Enter_Game_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
    return value;
  }
  /// <summary>
  /// Writes seaId as field 1 even when it is zero.
  /// </summary>
  private static void WriteEnter_Port_Req(rennotia.Enter_Port_Req value, ProtoWriter dest)
  {
    if((object)value.GetType() != (object)typeof(rennotia.Enter_Port_Req)){TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Enter_Port_Req), value.GetType());}
    int valseaId = value.seaId;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32((int)valseaId, dest);
  }
  /// <summary>
  /// Reads seaId and skips any other field.
  /// </summary>
  private static rennotia.Enter_Port_Req ReadEnter_Port_Req(rennotia.Enter_Port_Req value, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if(value == null){ value = new rennotia.Enter_Port_Req(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          value.seaId = source.ReadInt32();
          break;
        default:
          if(value == null){ value = new rennotia.Enter_Port_Req(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          source.SkipField();
          break;
      }
    }
    if(value == null){ value = new rennotia.Enter_Port_Req(); ProtoBuf.ProtoReader.NoteObject(value, source); }
    return value;
  }
  /// <summary>
  /// Writes the error code, then the nested Sea_Port as length-delimited field 2 when it is
  /// non-null.
  /// </summary>
  private static void WriteEnter_Port_Res(rennotia.Enter_Port_Res value, ProtoWriter dest)
  {
    if((object)value.GetType() != (object)typeof(rennotia.Enter_Port_Res)){TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Enter_Port_Res), value.GetType());}
    int valerrorCode = value.errorCode;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32((int)valerrorCode, dest);
    object objseaPort = value.seaPort;
    if (objseaPort!=null)
    {
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        // The token from StartSubItem has to be handed to EndSubItem after WriteSea_Port, so that
        // the region length is filled in correctly.
        global::ProtoBuf.SubItemToken subitemtoken = global::ProtoBuf.ProtoWriter.StartSubItem(objseaPort, dest);
        WriteSea_Port((rennotia.Sea_Port)objseaPort, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(subitemtoken, dest);}
  }
  /// <summary>
  /// Reads the error code and merges any field-2 Sea_Port into the existing one.
  /// </summary>
  private static rennotia.Enter_Port_Res ReadEnter_Port_Res(rennotia.Enter_Port_Res value, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if(value == null){ value = new rennotia.Enter_Port_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          value.errorCode = source.ReadInt32();
          break;
        case 2:
          if(value == null){ value = new rennotia.Enter_Port_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          global::ProtoBuf.SubItemToken subitemtoken = global::ProtoBuf.ProtoReader.StartSubItem(source);
          // value.seaPort may be null on the first occurrence, in which case ReadSea_Port creates
          // the port.
          rennotia.Sea_Port objseaPort = ReadSea_Port(value.seaPort, source);
          global::ProtoBuf.ProtoReader.EndSubItem(subitemtoken, source);
          if(objseaPort != null) {value.seaPort = objseaPort;}
          break;
        default:
          if(value == null){ value = new rennotia.Enter_Port_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          source.SkipField();
          break;
      }
    }
    if(value == null){ value = new rennotia.Enter_Port_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
    return value;
  }
  /// <summary>
  /// This message has no fields, so after the type check nothing is written and the payload is zero
  /// bytes long.
  /// </summary>
  private static void WriteEquipment_Clear_Cooling_Req(rennotia.Equipment_Clear_Cooling_Req value, ProtoWriter dest)
  {
    if((object)value.GetType() != (object)typeof(rennotia.Equipment_Clear_Cooling_Req)){TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Equipment_Clear_Cooling_Req), value.GetType());}
  }
  /// <summary>
  /// Every incoming field is skipped. The loop only makes sure a non-empty payload is consumed in
  /// full and the target exists.
  /// </summary>
  private static rennotia.Equipment_Clear_Cooling_Req ReadEquipment_Clear_Cooling_Req(rennotia.Equipment_Clear_Cooling_Req value, ProtoReader source)
  {
    while (source.ReadFieldHeader() > 0)
    {
      // The object is created on the first skipped field, and the check after the loop covers the
      // empty case.
      if(value == null){ value = new rennotia.Equipment_Clear_Cooling_Req(); ProtoBuf.ProtoReader.NoteObject(value, source); }
      source.SkipField();
    }
    if(value == null){ value = new rennotia.Equipment_Clear_Cooling_Req(); ProtoBuf.ProtoReader.NoteObject(value, source); }
    return value;
  }
  /// <summary>
  /// Writes only the error code as field 1, emitting it even when it is zero.
  /// </summary>
  private static void WriteEquipment_Clear_Cooling_Res(rennotia.Equipment_Clear_Cooling_Res value, ProtoWriter dest)
  {
    if((object)value.GetType() != (object)typeof(rennotia.Equipment_Clear_Cooling_Res)){TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Equipment_Clear_Cooling_Res), value.GetType());}
    int valerrorCode = value.errorCode;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32((int)valerrorCode, dest);
  }
  /// <summary>
  /// Reads the error code and skips all other fields.
  /// </summary>
  private static rennotia.Equipment_Clear_Cooling_Res ReadEquipment_Clear_Cooling_Res(rennotia.Equipment_Clear_Cooling_Res value, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if(value == null){ value = new rennotia.Equipment_Clear_Cooling_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          value.errorCode = source.ReadInt32();
          break;
        default:
          if(value == null){ value = new rennotia.Equipment_Clear_Cooling_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          source.SkipField();
          break;
      }
    }
    if(value == null){ value = new rennotia.Equipment_Clear_Cooling_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
    return value;
  }
  /// <summary>
  /// Another field-less message, handled the same way as Equipment_Clear_Cooling_Req.
  /// </summary>
  private static void WriteEquipment_Get_Cooling_Req(rennotia.Equipment_Get_Cooling_Req value, ProtoWriter dest)
  {
    if((object)value.GetType() != (object)typeof(rennotia.Equipment_Get_Cooling_Req)){TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Equipment_Get_Cooling_Req), value.GetType());}
  }
  /// <summary>
  /// Consumes and skips every field, then returns the passed or a new instance.
  /// </summary>
  private static rennotia.Equipment_Get_Cooling_Req ReadEquipment_Get_Cooling_Req(rennotia.Equipment_Get_Cooling_Req value, ProtoReader source)
  {
    while (source.ReadFieldHeader() > 0)
    {
      if(value == null){ value = new rennotia.Equipment_Get_Cooling_Req(); ProtoBuf.ProtoReader.NoteObject(value, source); }
      source.SkipField();
    }
    if(value == null){ value = new rennotia.Equipment_Get_Cooling_Req(); ProtoBuf.ProtoReader.NoteObject(value, source); }
    return value;
  }
  /// <summary>
  /// Writes the error code always, coolingEndTime only when it is non-zero, and isBang only when it
  /// is true.
  /// </summary>
  private static void WriteEquipment_Get_Cooling_Res(rennotia.Equipment_Get_Cooling_Res value, ProtoWriter dest)
  {
    if((object)value.GetType() != (object)typeof(rennotia.Equipment_Get_Cooling_Res)){TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Equipment_Get_Cooling_Res), value.GetType());}
    int valerrorCode = value.errorCode;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32((int)valerrorCode, dest);
    long valcoolingEndTime = value.coolingEndTime;
    // A zero end time is left off the wire. A reader starting from a new instance then sees 0,
    // which matches what was sent.
    if (valcoolingEndTime!=default(long))
    {
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    // Field 2 as a varint gives the tag byte 16, followed by the 64-bit value in varint form.
    ProtoWriter.WriteInt64((long)valcoolingEndTime, dest);
    }
    bool valisBang = value.isBang;
    // isBang is emitted as field 3 only when it is set.
    if (valisBang)
    {
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
    ProtoWriter.WriteBoolean((bool)valisBang, dest);
    }
  }
  /// <summary>
  /// Reads the three fields of the cooling response. Fields not present keep their current values.
  /// </summary>
  private static rennotia.Equipment_Get_Cooling_Res ReadEquipment_Get_Cooling_Res(rennotia.Equipment_Get_Cooling_Res value, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if(value == null){ value = new rennotia.Equipment_Get_Cooling_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          value.errorCode = source.ReadInt32();
          break;
        case 2:
          if(value == null){ value = new rennotia.Equipment_Get_Cooling_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          // The 64-bit reader matches the WriteInt64 used for field 2, so the full long range
          // round-trips.
          value.coolingEndTime = source.ReadInt64();
          break;
        case 3:
          if(value == null){ value = new rennotia.Equipment_Get_Cooling_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          value.isBang = source.ReadBoolean();
          break;
        default:
          if(value == null){ value = new rennotia.Equipment_Get_Cooling_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
          source.SkipField();
          break;
      }
    }
    // An empty payload, which is what the writer produces for a zero error code, zero end time and
    // false flag, still returns a default instance.
    if(value == null){ value = new rennotia.Equipment_Get_Cooling_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
    return value;
  }
}
