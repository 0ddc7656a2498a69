/*
 * Reads and writes role buffer, formation and general records in the protocol buffers wire format
 * for the MySerialize1 type model, using one static reader and one static writer per message type.
 * Role_Buffer has only a reader here. Each writer rejects subclasses and then emits fields in
 * ascending field-number order, leaving some out when they hold a skip value. Each reader loops
 * over field headers in any order, creates its target object when the first field arrives and
 * skips unknown numbers. Role_Formation nests location and point records as length-delimited
 * sub-messages, so its writer and reader call the matching pair once per list element, between
 * StartSubItem and EndSubItem.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class MySerialize1 : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Fills a Role_Buffer from the reader until ReadFieldHeader returns 0, which happens at the end
  /// of the data or of the enclosing sub-item. If an existing instance is passed in, the data is
  /// merged into it, and fields absent from the data keep their current values.
  /// </summary>
  private static rennotia.Role_Buffer ReadRole_Buffer(rennotia.Role_Buffer instance, ProtoBuf.ProtoReader source)
  {
    int num;
    // Each header gives a field number. A result of 0 means there is nothing left to read at this
    // level.
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch(num) 
      {
      case 1:
        // The object is created only when the first field arrives, and NoteObject registers it
        // with the reader as soon as it is constructed, before any field is assigned.
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_Buffer(), source);
        // Field 1 is a boolean carried as a varint, 0 or 1.
        instance.isAdd = source.ReadBoolean();
        break;
      case 2:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_Buffer(), source);
        instance.bufferId = source.ReadInt32();
        break;
      case 3:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_Buffer(), source);
        instance.bufferRemoveTime = source.ReadInt32();
        break;
      case 4:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_Buffer(), source);
        instance.bufferRemoveCount = source.ReadInt32();
        break;
      default:
        // Unknown field numbers are consumed with SkipField so that the next ReadFieldHeader
        // starts on a real header. The instance is still created, so a message holding only
        // unknown fields yields an object.
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_Buffer(), source);
        source.SkipField();
        break;
      }
    }
    // Empty input, such as a zero-length sub-item, never enters the switch, so this line creates a
    // default Role_Buffer. The method therefore never returns null.
    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_Buffer(), source);
    return instance;
  }
  /// <summary>
  /// Writes a formation location as two varint fields. The instance must not be null, because
  /// GetType on null throws NullReferenceException. A subclass instance makes
  /// ThrowUnexpectedSubtype throw, since only this exact type's fields are written here.
  /// </summary>
  private static void WriteRole_Formation_Location(rennotia.Role_Formation_Location instance, ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof(rennotia.Role_Formation_Location)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_Formation_Location), instance.GetType());
    {
      // Both fields are written even when they are zero, so a reader always receives them.
      int __val = instance.roleFormationLocationId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
    }
    {
      // roleWarShipId is 64-bit and goes out through WriteInt64, which is why the reader's case 2
      // uses ReadInt64.
      System.Int64 __val = instance.roleWarShipId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt64(__val, dest);
    }
  }
  /// <summary>
  /// Mirror of WriteRole_Formation_Location: field 1 goes to roleFormationLocationId and field 2 to
  /// roleWarShipId, and any other number is skipped. It returns a new object when called with null,
  /// which is how ReadRole_Formation gets one object per list element.
  /// </summary>
  private static rennotia.Role_Formation_Location ReadRole_Formation_Location(rennotia.Role_Formation_Location instance, ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch(num) 
      {
      case 1:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_Formation_Location(), source);
        instance.roleFormationLocationId = source.ReadInt32();
        break;
      case 2:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_Formation_Location(), source);
        instance.roleWarShipId = source.ReadInt64();
        break;
      default:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_Formation_Location(), source);
        source.SkipField();
        break;
      }
    }
    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_Formation_Location(), source);
    return instance;
  }
  /// <summary>
  /// Writes a formation: five scalar fields that are always present, an optional shipLimit, and
  /// then the two nested lists as repeated fields 7 and 8.
  /// </summary>
  private static void WriteRole_Formation(rennotia.Role_Formation instance, ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof(rennotia.Role_Formation)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_Formation), instance.GetType());
    {
      // Fields 1 to 5 are emitted even when they are 0 or false.
      int __val = instance.roleFormationId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
    }
    {
      int __val = instance.formationTypeId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
    }
    {
      int __val = instance.formationDegree;
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
    }
    {
      int __val = instance.aiTacticsId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
    }
    {
      System.Boolean __val = instance.roleUsedFormaition;
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteBoolean(__val, dest);
    }
    {
      System.Int32 __val = instance.shipLimit;
      // shipLimit is left out when it is 0. The reader then leaves that field at whatever the
      // instance already held, for example a new instance's default.
      if (__val != default(System.Int32))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
      }
    }
    // A null list writes nothing, and an empty list also writes nothing, so after a round trip the
    // two cases cannot be told apart.
    if (instance.formationLocationList != null)
    {
      System.Collections.Generic.List<rennotia.Role_Formation_Location> __list = instance.formationLocationList;
      {
        foreach (rennotia.Role_Formation_Location __item in __list)
        {
          // Each element becomes its own field-7 entry: a header with wire type String
          // (length-delimited) followed by the nested message. StartSubItem reserves room for the
          // length, and EndSubItem fills it in after WriteRole_Formation_Location has written the
          // body. These three calls must stay paired and in this order.
          ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
          ProtoBuf.SubItemToken __value = ProtoBuf.ProtoWriter.StartSubItem(__item, dest);
          WriteRole_Formation_Location(__item, dest);
          ProtoBuf.ProtoWriter.EndSubItem(__value, dest);
        }
      }
    }
    if (instance.formationPointLocationList != null)
    {
      System.Collections.Generic.List<rennotia.Role_Formation_Point> __list = instance.formationPointLocationList;
      {
        foreach (rennotia.Role_Formation_Point __item in __list)
        {
          // Points are written the same way under field 8, after all of field 7. The reader does
          // not depend on that order.
          ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
          ProtoBuf.SubItemToken __value = ProtoBuf.ProtoWriter.StartSubItem(__item, dest);
          WriteRole_Formation_Point(__item, dest);
          ProtoBuf.ProtoWriter.EndSubItem(__value, dest);
        }
      }
    }
  }
  /// <summary>
  /// Reads a formation. Scalar fields 1 to 6 are assigned directly, and fields 7 and 8 are each
  /// read as a run of nested sub-messages.
  /// </summary>
  private static rennotia.Role_Formation ReadRole_Formation(rennotia.Role_Formation instance, ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch(num) 
      {
      case 1:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_Formation(), source);
        instance.roleFormationId = source.ReadInt32();
        break;
      case 2:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_Formation(), source);
        instance.formationTypeId = source.ReadInt32();
        break;
      case 3:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_Formation(), source);
        instance.formationDegree = source.ReadInt32();
        break;
      case 4:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_Formation(), source);
        instance.aiTacticsId = source.ReadInt32();
        break;
      case 5:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_Formation(), source);
        instance.roleUsedFormaition = source.ReadBoolean();
        break;
      case 6:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_Formation(), source);
        instance.shipLimit = source.ReadInt32();
        break;
      case 7:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_Formation(), source);
        {
          // Elements are collected in __values, starting from the instance's list, or from a new
          // list when the instance has none.
          System.Collections.Generic.List<rennotia.Role_Formation_Location> __values = instance.formationLocationList;
          if (__values == null) __values = new System.Collections.Generic.List<rennotia.Role_Formation_Location>();
          // FieldNumber is still the number of the header just consumed by the outer loop. It is
          // kept so the loop below can gather consecutive entries of that same field.
          System.Int32 __fieldNumber = source.FieldNumber;
          // Example with three field-7 entries in a row: the outer loop has already consumed the
          // first header, and TryReadFieldHeader(7) consumes the second and third. At a following
          // field-8 header it returns false without consuming it, so the outer loop reads that
          // header next. Field-7 entries that are not contiguous come through this case again.
          do
          {
            // StartSubItem reads the length prefix and limits the reader to that many bytes, so
            // the nested reader's loop ends at the element boundary. EndSubItem then restores the
            // outer limit. Passing null makes the nested reader build a fresh object for each
            // element.
            ProtoBuf.SubItemToken __token = ProtoBuf.ProtoReader.StartSubItem(source);
            rennotia.Role_Formation_Location __item = ReadRole_Formation_Location(null, source);
            ProtoBuf.ProtoReader.EndSubItem(__token, source);
            __values.Add(__item);
          } while (source.TryReadFieldHeader(__fieldNumber));
        }
        break;
      case 8:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_Formation(), source);
        {
          // Same run-gathering scheme as case 7, applied to field 8 with ReadRole_Formation_Point
          // for each element.
          System.Collections.Generic.List<rennotia.Role_Formation_Point> __values = instance.formationPointLocationList;
          if (__values == null) __values = new System.Collections.Generic.List<rennotia.Role_Formation_Point>();
          System.Int32 __fieldNumber = source.FieldNumber;
          do
          {
            ProtoBuf.SubItemToken __token = ProtoBuf.ProtoReader.StartSubItem(source);
            rennotia.Role_Formation_Point __item = ReadRole_Formation_Point(null, source);
            ProtoBuf.ProtoReader.EndSubItem(__token, source);
            __values.Add(__item);
          } while (source.TryReadFieldHeader(__fieldNumber));
        }
        break;
      default:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_Formation(), source);
        // Unknown fields, including numbers 9 and above, are skipped so the loop stays aligned on
        // headers.
        source.SkipField();
        break;
      }
    }
    // With no fields at all, a default Role_Formation is returned rather than null.
    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_Formation(), source);
    return instance;
  }
  /// <summary>
  /// Writes a formation point. Fields 1, 2 and 4 are always present, and the string in field 3 is
  /// optional.
  /// </summary>
  private static void WriteRole_Formation_Point(rennotia.Role_Formation_Point instance, ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof(rennotia.Role_Formation_Point)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_Formation_Point), instance.GetType());
    {
      int __val = instance.roleFormationPointId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
    }
    {
      // bufferId is written even when it is 0.
      System.Int32 __val = instance.bufferId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
    }
    {
      System.String __val = instance.bufferType;
      // bufferType is left out when it is null or empty. Both cases read back as a missing field
      // 3, so the receiving instance keeps its existing value.
      if (__val != null && __val != "")
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(__val, dest);
      }
    }
    {
      // bufferValue is always written, after the optional string, so that field numbers stay
      // ascending.
      int __val = instance.bufferValue;
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
    }
  }
  /// <summary>
  /// Reads a formation point, with the same lazy creation, skipping and non-null result as the
  /// other readers.
  /// </summary>
  private static rennotia.Role_Formation_Point ReadRole_Formation_Point(rennotia.Role_Formation_Point instance, ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch(num) 
      {
      case 1:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_Formation_Point(), source);
        instance.roleFormationPointId = source.ReadInt32();
        break;
      case 2:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_Formation_Point(), source);
        instance.bufferId = source.ReadInt32();
        break;
      case 3:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_Formation_Point(), source);
        {
          rennotia.Role_Formation_Point __obj = instance;
          System.String __value = source.ReadString();
          // If ReadString returns null, bufferType is left as it was instead of being overwritten.
          if (__value != null) __obj.bufferType = __value;
        }
        break;
      case 4:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_Formation_Point(), source);
        instance.bufferValue = source.ReadInt32();
        break;
      default:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_Formation_Point(), source);
        source.SkipField();
        break;
      }
    }
    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_Formation_Point(), source);
    return instance;
  }
  /// <summary>
  /// Writes the base record of a general. generalId, isAdmiral and profession are always sent, and
  /// the two strings are sent only when they are non-empty.
  /// </summary>
  private static void WriteRole_General_Base(rennotia.Role_General.Role_General_Base instance, ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof(rennotia.Role_General.Role_General_Base)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_General.Role_General_Base), instance.GetType());
    {
      int __val = instance.generalId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
    }
    {
      System.Boolean __val = instance.isAdmiral;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteBoolean(__val, dest);
    }
    {
      int __val = instance.profession;
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
    }
    {
      System.String __val = instance.admiralName;
      // A null or empty admiralName produces no field 4. The same rule applies to admiralAvatar in
      // field 5 below.
      if (__val != null && __val != "")
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(__val, dest);
      }
    }
    {
      System.String __val = instance.admiralAvatar;
      if (__val != null && __val != "")
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(__val, dest);
      }
    }
  }
  /// <summary>
  /// Reads a general's base record. A missing field 4 or 5 leaves the corresponding string as the
  /// instance had it.
  /// </summary>
  private static rennotia.Role_General.Role_General_Base ReadRole_General_Base(rennotia.Role_General.Role_General_Base instance, ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch(num) 
      {
      case 1:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_General.Role_General_Base(), source);
        instance.generalId = source.ReadInt32();
        break;
      case 2:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_General.Role_General_Base(), source);
        instance.isAdmiral = source.ReadBoolean();
        break;
      case 3:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_General.Role_General_Base(), source);
        instance.profession = source.ReadInt32();
        break;
      case 4:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_General.Role_General_Base(), source);
        {
          rennotia.Role_General.Role_General_Base __obj = instance;
          System.String __value = source.ReadString();
          // A null result from ReadString does not clear admiralName. Case 5 does the same for
          // admiralAvatar.
          if (__value != null) __obj.admiralName = __value;
        }
        break;
      case 5:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_General.Role_General_Base(), source);
        {
          rennotia.Role_General.Role_General_Base __obj = instance;
          System.String __value = source.ReadString();
          if (__value != null) __obj.admiralAvatar = __value;
        }
        break;
      default:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_General.Role_General_Base(), source);
        source.SkipField();
        break;
      }
    }
    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_General.Role_General_Base(), source);
    return instance;
  }
  /// <summary>
  /// Writes a general's degree record as three varint fields, always present, even when zero.
  /// </summary>
  private static void WriteRole_General_Degree(rennotia.Role_General.Role_General_Degree instance, ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof(rennotia.Role_General.Role_General_Degree)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_General.Role_General_Degree), instance.GetType());
    {
      int __val = instance.generalDegree;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
    }
    {
      int __val = instance.generalExp;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
    }
    {
      int __val = instance.nextLevelExp;
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
    }
  }
  /// <summary>
  /// Reads the degree record. Fields 1 to 3 map to generalDegree, generalExp and nextLevelExp, and
  /// other numbers are skipped.
  /// </summary>
  private static rennotia.Role_General.Role_General_Degree ReadRole_General_Degree(rennotia.Role_General.Role_General_Degree instance, ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch(num) 
      {
      case 1:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_General.Role_General_Degree(), source);
        instance.generalDegree = source.ReadInt32();
        break;
      case 2:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_General.Role_General_Degree(), source);
        instance.generalExp = source.ReadInt32();
        break;
      case 3:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_General.Role_General_Degree(), source);
        instance.nextLevelExp = source.ReadInt32();
        break;
      default:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_General.Role_General_Degree(), source);
        source.SkipField();
        break;
      }
    }
    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_General.Role_General_Degree(), source);
    return instance;
  }
  /// <summary>
  /// Writes a general's property record. Every field here uses -1 as its skip value: a field
  /// holding -1 is left out, while any other value, including 0, is written. Field numbers jump
  /// from 8 to 21, and the reader uses the same numbers, so this writer never produces 9 to 20.
  /// </summary>
  private static void WriteRole_General_Property(rennotia.Role_General.Role_General_Property instance, ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof(rennotia.Role_General.Role_General_Property)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_General.Role_General_Property), instance.GetType());
    {
      int __val = instance.maxSeaAttack;
      // Example: a maxSeaAttack of -1 writes nothing for field 1, while a value of 0 writes the
      // field-1 header followed by a single zero varint byte.
      if (__val != -1)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
      }
    }
    {
      int __val = instance.minSeaAttack;
      if (__val != -1)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
      }
    }
    {
      int __val = instance.maxSubmarineAttack;
      if (__val != -1)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
      }
    }
    {
      int __val = instance.minSubmarineAttack;
      if (__val != -1)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
      }
    }
    {
      int __val = instance.warShipDefense;
      if (__val != -1)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
      }
    }
    {
      int __val = instance.skillAddition;
      if (__val != -1)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
      }
    }
    {
      int __val = instance.maxLife;
      if (__val != -1)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
      }
    }
    {
      int __val = instance.range;
      if (__val != -1)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
      }
    }
    {
      // generalChivalrous starts the second block at field 21. If it is left out, the reader keeps
      // the instance's existing value.
      int __val = instance.generalChivalrous;
      if (__val != -1)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
      }
    }
    {
      int __val = instance.generalCommand;
      if (__val != -1)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
      }
    }
    {
      int __val = instance.generalIntelligence;
      if (__val != -1)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
      }
    }
    {
      int __val = instance.powerInitial;
      if (__val != -1)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
      }
    }
    {
      int __val = instance.powerTimeUp;
      if (__val != -1)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
      }
    }
    {
      int __val = instance.powerAttackedUp;
      if (__val != -1)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
      }
    }
    {
      int __val = instance.powerAttackUp;
      if (__val != -1)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
      }
    }
  }
  /// <summary>
  /// Reads a general's property record. Absent fields, including every -1 that the writer left out,
  /// keep the values the instance had. For a new instance those are whatever its constructor sets,
  /// so a -1 survives a round trip only if the type starts that field at -1.
  /// </summary>
  private static rennotia.Role_General.Role_General_Property ReadRole_General_Property(rennotia.Role_General.Role_General_Property instance, ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch(num) 
      {
      case 1:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_General.Role_General_Property(), source);
        instance.maxSeaAttack = source.ReadInt32();
        break;
      case 2:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_General.Role_General_Property(), source);
        instance.minSeaAttack = source.ReadInt32();
        break;
      case 3:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_General.Role_General_Property(), source);
        instance.maxSubmarineAttack = source.ReadInt32();
        break;
      case 4:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_General.Role_General_Property(), source);
        instance.minSubmarineAttack = source.ReadInt32();
        break;
      case 5:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_General.Role_General_Property(), source);
        instance.warShipDefense = source.ReadInt32();
        break;
      case 6:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_General.Role_General_Property(), source);
        instance.skillAddition = source.ReadInt32();
        break;
      case 7:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_General.Role_General_Property(), source);
        instance.maxLife = source.ReadInt32();
        break;
      case 8:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_General.Role_General_Property(), source);
        instance.range = source.ReadInt32();
        break;
      // These case numbers, 21 to 27, match the writer's second block. Any number in the gap 9 to
      // 20 falls to the default case and is skipped.
      case 21:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_General.Role_General_Property(), source);
        instance.generalChivalrous = source.ReadInt32();
        break;
      case 22:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_General.Role_General_Property(), source);
        instance.generalCommand = source.ReadInt32();
        break;
      case 23:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_General.Role_General_Property(), source);
        instance.generalIntelligence = source.ReadInt32();
        break;
      case 24:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_General.Role_General_Property(), source);
        instance.powerInitial = source.ReadInt32();
        break;
      case 25:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_General.Role_General_Property(), source);
        instance.powerTimeUp = source.ReadInt32();
        break;
      case 26:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_General.Role_General_Property(), source);
        instance.powerAttackedUp = source.ReadInt32();
        break;
      case 27:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_General.Role_General_Property(), source);
        instance.powerAttackUp = source.ReadInt32();
        break;
      default:
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_General.Role_General_Property(), source);
        source.SkipField();
        break;
      }
    }
    // A record with every field left out still comes back as a new Role_General_Property, never
    // null.
    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Role_General.Role_General_Property(), source);
    return instance;
  }
}
