/*
 * Converts game protocol messages and enums to and from the protobuf wire format through
 * protobuf-net's ProtoReader and ProtoWriter. Each Read method for a message loops over field
 * headers until the end of the current message. It creates the target object lazily and registers
 * it with NoteObject, reads repeated nested messages as runs of length-delimited sub-items, and
 * skips unknown fields. Each Write method for a message first rejects subclasses, then writes
 * fields in ascending field-number order, leaving out some zero numbers, null strings and null
 * lists. Each enum pair maps members to fixed wire integers through a switch and throws on any
 * value outside the mapping, in either direction.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;

public sealed partial class MySerialize6 : global::ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Reads a GS2C_Get_Skill_Res message and returns it. If value is non-null, fields are read into
  /// that instance; otherwise a new instance is created. Field 1 holds errorCode, field 2 holds
  /// repeated Get_Skill sub-messages, and any other field number is skipped.
  /// </summary>
  private static rennotia.GS2C_Get_Skill_Res ReadGS2C_Get_Skill_Res(rennotia.GS2C_Get_Skill_Res value, global::ProtoBuf.ProtoReader source)

  {
    int num;
    
    // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
    // loop; a positive result is the field number being read.
    while((num = source.ReadFieldHeader()) > 0) {
      switch(num) {
        
        case 1: {

          // The object is only created once a field arrives, so a caller-supplied instance is
          // reused, and a new one is registered with the reader exactly once through NoteObject.
          if(value == null) {
            value = new rennotia.GS2C_Get_Skill_Res();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          // The int is read without any range check, so whatever value the sender put on the wire
          // is stored as is.
          value.errorCode = source.ReadInt32();
          break;
        }
        
        case 2: {

          if(value == null) {
            value = new rennotia.GS2C_Get_Skill_Res();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          List<rennotia.GS2C_Get_Skill_Res.Get_Skill> get_Skill = value.get_Skill;
          if (get_Skill == null) {
            get_Skill = new List<rennotia.GS2C_Get_Skill_Res.Get_Skill>();
          }
          // The field number is saved so that TryReadFieldHeader below only continues the loop
          // while the next header repeats this same field.
          int fieldNumber = source.FieldNumber;
          

          // Reads consecutive entries of field 2 in one pass. For example, three adjacent field-2
          // entries are all handled inside one visit to this case. If another field sits between
          // them, the outer loop enters this case a second time.
          do{

            // StartSubItem consumes the length prefix and limits reading to that element, so
            // ReadGet_Skill sees only one element's bytes; passing null makes it build a fresh
            // element each time.
            SubItemToken token = ProtoReader.StartSubItem(source);
            get_Skill.Add(ReadGet_Skill(null, source));
            ProtoReader.EndSubItem(token, source);

          } while(source.TryReadFieldHeader(fieldNumber));
          break;
        }
        
        // Unknown field numbers are skipped with SkipField rather than rejected, but the object is
        // still created, so a message containing only unknown fields yields an empty instance.
        default: {
          
          if(value == null) {
            value = new rennotia.GS2C_Get_Skill_Res();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          source.SkipField();
          break;
        }
      }
    }
    // Covers an empty message with no fields at all, so the method never returns null.
    if(value == null) {
      value = new rennotia.GS2C_Get_Skill_Res();
      global::ProtoBuf.ProtoReader.NoteObject(value, source);
    }
    return value;
  }
  /// <summary>
  /// Writes an AttackedState as field 1 with Variant wire type, mapping the seven members to 0
  /// through 6 in declaration order.
  /// </summary>
  private static void WriteAttackedState(rennotia.BattleStep.AttackedState value, global::ProtoBuf.ProtoWriter dest)
  {

    // The header is written before the switch, so it is already in the stream when the default
    // branch raises its exception.
    ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    switch(value) {
      case rennotia.BattleStep.AttackedState.NORMAL_ATTACKED:
        ProtoWriter.WriteInt32((int)0, dest);
        break;
      case rennotia.BattleStep.AttackedState.NORMAL_CRIT:
        ProtoWriter.WriteInt32((int)1, dest);
        break;
      case rennotia.BattleStep.AttackedState.SKILL_ATTACKED:
        ProtoWriter.WriteInt32((int)2, dest);
        break;
      case rennotia.BattleStep.AttackedState.SKILL_CRIT:
        ProtoWriter.WriteInt32((int)3, dest);
        break;
      case rennotia.BattleStep.AttackedState.DODGE:
        ProtoWriter.WriteInt32((int)4, dest);
        break;
      case rennotia.BattleStep.AttackedState.TREAT_SKILL_ATTACKED:
        ProtoWriter.WriteInt32((int)5, dest);
        break;
      case rennotia.BattleStep.AttackedState.REDUCE_DAMAGE_SKILL_ATTACKED:
        ProtoWriter.WriteInt32((int)6, dest);
        break;
      // Any value that is not one of the seven listed members, such as a cast integer, raises an
      // enum exception instead of being written.
      default:
        ProtoWriter.ThrowEnumException(dest, value);
        break;
    }
  }

  /// <summary>
  /// Decodes a wire integer back into an AttackedState using the inverse of the mapping in
  /// WriteAttackedState; the incoming value parameter is not read.
  /// </summary>
  private static rennotia.BattleStep.AttackedState ReadAttackedState(rennotia.BattleStep.AttackedState value, global::ProtoBuf.ProtoReader source)
  
  {
    // The result is initialised only so the variable is definitely assigned; every valid wire
    // value overwrites it in the switch.
    rennotia.BattleStep.AttackedState result = default(rennotia.BattleStep.AttackedState);
    // The enum is carried as a plain Int32 varint, so a value of 6 becomes
    // REDUCE_DAMAGE_SKILL_ATTACKED and 7 falls through to the default branch.
    int num = source.ReadInt32();
    switch(num) {
      case (int)0:
        result = rennotia.BattleStep.AttackedState.NORMAL_ATTACKED;
        break;
      case (int)1:
        result = rennotia.BattleStep.AttackedState.NORMAL_CRIT;
        break;
      case (int)2:
        result = rennotia.BattleStep.AttackedState.SKILL_ATTACKED;
        break;
      case (int)3:
        result = rennotia.BattleStep.AttackedState.SKILL_CRIT;
        break;
      case (int)4:
        result = rennotia.BattleStep.AttackedState.DODGE;
        break;
      case (int)5:
        result = rennotia.BattleStep.AttackedState.TREAT_SKILL_ATTACKED;
        break;
      case (int)6:
        result = rennotia.BattleStep.AttackedState.REDUCE_DAMAGE_SKILL_ATTACKED;
        break;
      // Wire values outside 0 to 6 raise an enum exception that names the enum type and the
      // offending number.
      default:
        source.ThrowEnumException(typeof(rennotia.BattleStep.AttackedState), num);
        break;
    }
    return result;
  }

  /// <summary>
  /// MoveState numbering starts at 1 (MOVE 1, STOP 2, SINK 3), so unlike the other enums here, 0 is
  /// never written.
  /// </summary>
  private static void WriteMoveState(rennotia.BattleStep.MoveState value, global::ProtoBuf.ProtoWriter dest)
  {

    ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    switch(value) {
      case rennotia.BattleStep.MoveState.MOVE:
        ProtoWriter.WriteInt32((int)1, dest);
        break;
      case rennotia.BattleStep.MoveState.STOP:
        ProtoWriter.WriteInt32((int)2, dest);
        break;
      case rennotia.BattleStep.MoveState.SINK:
        ProtoWriter.WriteInt32((int)3, dest);
        break;
      default:
        ProtoWriter.ThrowEnumException(dest, value);
        break;
    }
  }

  /// <summary>
  /// Inverse of WriteMoveState. A wire value of 0 matches no case and reaches the throw, so a
  /// zero-valued MoveState on the wire is rejected rather than read as a default.
  /// </summary>
  private static rennotia.BattleStep.MoveState ReadMoveState(rennotia.BattleStep.MoveState value, global::ProtoBuf.ProtoReader source)
  
  {
    rennotia.BattleStep.MoveState result = default(rennotia.BattleStep.MoveState);
    int num = source.ReadInt32();
    switch(num) {
      case (int)1:
        result = rennotia.BattleStep.MoveState.MOVE;
        break;
      case (int)2:
        result = rennotia.BattleStep.MoveState.STOP;
        break;
      case (int)3:
        result = rennotia.BattleStep.MoveState.SINK;
        break;
      default:
        source.ThrowEnumException(typeof(rennotia.BattleStep.MoveState), num);
        break;
    }
    return result;
  }

  /// <summary>
  /// AttackState uses its own order, which is not parallel to AttackedState: NORMAL_ATTACK 0,
  /// SKILL_ATTACK 1, NORMAL_ATTACK_CRIT 2, SKILL_ATTACK_CRIT 3, IDLE 4, TREAT_SKILL_ATTACK 5,
  /// REDUCE_DAMAGE_SKILL_ATTACK 6. Changing either enum's numbers must be done in both this method
  /// and ReadAttackState.
  /// </summary>
  private static void WriteAttackState(rennotia.BattleStep.AttackState value, global::ProtoBuf.ProtoWriter dest)
  {

    ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    switch(value) {
      case rennotia.BattleStep.AttackState.NORMAL_ATTACK:
        ProtoWriter.WriteInt32((int)0, dest);
        break;
      case rennotia.BattleStep.AttackState.SKILL_ATTACK:
        ProtoWriter.WriteInt32((int)1, dest);
        break;
      case rennotia.BattleStep.AttackState.NORMAL_ATTACK_CRIT:
        ProtoWriter.WriteInt32((int)2, dest);
        break;
      case rennotia.BattleStep.AttackState.SKILL_ATTACK_CRIT:
        ProtoWriter.WriteInt32((int)3, dest);
        break;
      case rennotia.BattleStep.AttackState.IDLE:
        ProtoWriter.WriteInt32((int)4, dest);
        break;
      case rennotia.BattleStep.AttackState.TREAT_SKILL_ATTACK:
        ProtoWriter.WriteInt32((int)5, dest);
        break;
      case rennotia.BattleStep.AttackState.REDUCE_DAMAGE_SKILL_ATTACK:
        ProtoWriter.WriteInt32((int)6, dest);
        break;
      default:
        ProtoWriter.ThrowEnumException(dest, value);
        break;
    }
  }

  /// <summary>
  /// Inverse of WriteAttackState. For example, wire value 4 yields IDLE, and anything outside 0 to
  /// 6 throws.
  /// </summary>
  private static rennotia.BattleStep.AttackState ReadAttackState(rennotia.BattleStep.AttackState value, global::ProtoBuf.ProtoReader source)
  
  {
    rennotia.BattleStep.AttackState result = default(rennotia.BattleStep.AttackState);
    int num = source.ReadInt32();
    switch(num) {
      case (int)0:
        result = rennotia.BattleStep.AttackState.NORMAL_ATTACK;
        break;
      case (int)1:
        result = rennotia.BattleStep.AttackState.SKILL_ATTACK;
        break;
      case (int)2:
        result = rennotia.BattleStep.AttackState.NORMAL_ATTACK_CRIT;
        break;
      case (int)3:
        result = rennotia.BattleStep.AttackState.SKILL_ATTACK_CRIT;
        break;
      case (int)4:
        result = rennotia.BattleStep.AttackState.IDLE;
        break;
      case (int)5:
        result = rennotia.BattleStep.AttackState.TREAT_SKILL_ATTACK;
        break;
      case (int)6:
        result = rennotia.BattleStep.AttackState.REDUCE_DAMAGE_SKILL_ATTACK;
        break;
      default:
        source.ThrowEnumException(typeof(rennotia.BattleStep.AttackState), num);
        break;
    }
    return result;
  }

  /// <summary>
  /// Writes a Role_Formation. Fields 1 to 5 are always emitted, field 6 only when non-zero, and
  /// fields 7 and 8 as one length-delimited entry per list element.
  /// </summary>
  private static void WriteRole_Formation(rennotia.Role_Formation value, global::ProtoBuf.ProtoWriter dest)
  {
    // Only the exact Role_Formation type is accepted; a subclass instance throws instead of being
    // written with missing data. Because GetType is called on value, value must be non-null.
    if(((object)value).GetType() != typeof(rennotia.Role_Formation)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_Formation), ((object)value).GetType()); }
    rennotia.Role_Formation obj = value;

    // Fields 1 to 4 and the boolean in field 5 are written even when they are zero or false, so
    // they always appear on the wire.
    int _roleFormationId = (int)(obj.roleFormationId);
    ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    ProtoWriter.WriteInt32(_roleFormationId, dest);


    int _formationTypeId = (int)(obj.formationTypeId);
    ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
    ProtoWriter.WriteInt32(_formationTypeId, dest);


    int _formationDegree = (int)(obj.formationDegree);
    ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
    ProtoWriter.WriteInt32(_formationDegree, dest);


    int _aiTacticsId = (int)(obj.aiTacticsId);
    ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
    ProtoWriter.WriteInt32(_aiTacticsId, dest);


    bool _roleUsedFormaition = (bool)(obj.roleUsedFormaition);
    ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
    ProtoWriter.WriteBoolean(_roleUsedFormaition, dest);


    int _shipLimit = (int)(obj.shipLimit);
    // shipLimit is left out when it is 0. A reader therefore never sees field 6 in that case and
    // keeps whatever shipLimit the new object starts with.
    if(_shipLimit != default(int)) {
      ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
      ProtoWriter.WriteInt32(_shipLimit, dest);
    }

    List<rennotia.Role_Formation_Location> _formationLocationList = obj.formationLocationList;
    // A null list writes nothing for field 7, and so does an empty list, so the two cannot be told
    // apart on the wire.
    if(_formationLocationList != null) {
      foreach(rennotia.Role_Formation_Location __fl in _formationLocationList)
      {
        // WireType.String marks a length-delimited entry, which is how each nested message is
        // framed.
        ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
        // StartSubItem and EndSubItem bracket the nested write so the writer can emit the
        // element's length prefix. Each StartSubItem must be paired with its EndSubItem on the
        // same element.
        SubItemToken _fl_token = ProtoWriter.StartSubItem(__fl, dest);
        WriteRole_Formation_Location(__fl, dest);
        ProtoWriter.EndSubItem(_fl_token, dest);
      }
    }

    List<rennotia.Role_Formation_Point> _formationPointLocationList = obj.formationPointLocationList;
    if(_formationPointLocationList != null) {
      foreach(rennotia.Role_Formation_Point __fpl in _formationPointLocationList)
      {
        ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
        SubItemToken _fpl_token = ProtoWriter.StartSubItem(__fpl, dest);
        WriteRole_Formation_Point(__fpl, dest);
        ProtoWriter.EndSubItem(_fpl_token, dest);
      }
    }
  }

  /// <summary>
  /// Reads a Role_Formation into value or into a new instance. Scalar fields 1 to 6 are assigned
  /// directly, repeated messages come from fields 7 and 8, and anything else is skipped.
  /// </summary>
  private static rennotia.Role_Formation ReadRole_Formation(rennotia.Role_Formation value, global::ProtoBuf.ProtoReader source)
  
  {
    int num;
    
    // Loops until the end of the current message. Fields may arrive in any order, and a repeated
    // scalar field overwrites the earlier value.
    while((num = source.ReadFieldHeader()) > 0) {
      switch(num) {
        
        case 1: {

          if(value == null) {
            value = new rennotia.Role_Formation();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          value.roleFormationId = source.ReadInt32();
          break;
        }
        
        case 2: {

          if(value == null) {
            value = new rennotia.Role_Formation();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          value.formationTypeId = source.ReadInt32();
          break;
        }
        
        case 3: {

          if(value == null) {
            value = new rennotia.Role_Formation();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          value.formationDegree = source.ReadInt32();
          break;
        }
        
        case 4: {

          if(value == null) {
            value = new rennotia.Role_Formation();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          value.aiTacticsId = source.ReadInt32();
          break;
        }
        
        case 5: {

          if(value == null) {
            value = new rennotia.Role_Formation();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          // Field 5 is read as a boolean varint to match WriteBoolean in WriteRole_Formation.
          value.roleUsedFormaition = source.ReadBoolean();
          break;
        }
        
        case 6: {

          if(value == null) {
            value = new rennotia.Role_Formation();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          // This case runs only when the sender wrote a non-zero shipLimit, because the writer
          // omits 0.
          value.shipLimit = source.ReadInt32();
          break;
        }
        
        case 7: {

          if(value == null) {
            value = new rennotia.Role_Formation();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          List<rennotia.Role_Formation_Location> formationLocationList = value.formationLocationList;
          if (formationLocationList == null) {
            formationLocationList = new List<rennotia.Role_Formation_Location>();
          }
          // Remembers field 7 so that the do/while keeps reading only adjacent field-7 entries; a
          // different header is left for the outer loop.
          int fieldNumber = source.FieldNumber;
          

          do{

            // Each element is framed by its own length prefix; ReadRole_Formation_Location
            // receives null so that it creates a separate element each time.
            SubItemToken token = ProtoReader.StartSubItem(source);
            formationLocationList.Add(ReadRole_Formation_Location(null, source));
            ProtoReader.EndSubItem(token, source);

          } while(source.TryReadFieldHeader(fieldNumber));
          break;
        }
        
        case 8: {

          if(value == null) {
            value = new rennotia.Role_Formation();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          List<rennotia.Role_Formation_Point> formationPointLocationList = value.formationPointLocationList;
          if (formationPointLocationList == null) {
            formationPointLocationList = new List<rennotia.Role_Formation_Point>();
          }
          // Same pattern as field 7, applied to the Role_Formation_Point entries in field 8.
          int fieldNumber = source.FieldNumber;
          

          do{

            SubItemToken token = ProtoReader.StartSubItem(source);
            formationPointLocationList.Add(ReadRole_Formation_Point(null, source));
            ProtoReader.EndSubItem(token, source);

          } while(source.TryReadFieldHeader(fieldNumber));
          break;
        }
        
        // Unknown fields are skipped so that messages carrying extra field numbers still read.
        default: {
          
          if(value == null) {
            value = new rennotia.Role_Formation();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          source.SkipField();
          break;
        }
      }
    }
    // An empty Role_Formation message still returns a new registered instance instead of null.
    if(value == null) {
      value = new rennotia.Role_Formation();
      global::ProtoBuf.ProtoReader.NoteObject(value, source);
    }
    return value;
  }
  /// <summary>
  /// Writes a BattleType as field 1 with Variant wire type, mapping the seven members to 0 through
  /// 6 in declaration order, from COPY_BATTLE 0 to UNION_BATTLE 6.
  /// </summary>
  private static void WriteBattleType(rennotia.GS2C_Battle_Res.BattleType value, global::ProtoBuf.ProtoWriter dest)
  {

    ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    switch(value) {
      case rennotia.GS2C_Battle_Res.BattleType.COPY_BATTLE:
        ProtoWriter.WriteInt32((int)0, dest);
        break;
      case rennotia.GS2C_Battle_Res.BattleType.ARENA_BATTLE:
        ProtoWriter.WriteInt32((int)1, dest);
        break;
      case rennotia.GS2C_Battle_Res.BattleType.PORT_VIE_BATTLE:
        ProtoWriter.WriteInt32((int)2, dest);
        break;
      case rennotia.GS2C_Battle_Res.BattleType.PROT_DEFENSE_BATTLE:
        ProtoWriter.WriteInt32((int)3, dest);
        break;
      case rennotia.GS2C_Battle_Res.BattleType.TASK_BATTLE:
        ProtoWriter.WriteInt32((int)4, dest);
        break;
      case rennotia.GS2C_Battle_Res.BattleType.EXPLORE_BATTLE:
        ProtoWriter.WriteInt32((int)5, dest);
        break;
      case rennotia.GS2C_Battle_Res.BattleType.UNION_BATTLE:
        ProtoWriter.WriteInt32((int)6, dest);
        break;
      default:
        ProtoWriter.ThrowEnumException(dest, value);
        break;
    }
  }

  /// <summary>
  /// Inverse of WriteBattleType. For example, wire value 3 yields PROT_DEFENSE_BATTLE, and values
  /// outside 0 to 6 throw.
  /// </summary>
  private static rennotia.GS2C_Battle_Res.BattleType ReadBattleType(rennotia.GS2C_Battle_Res.BattleType value, global::ProtoBuf.ProtoReader source)
  
  {
    rennotia.GS2C_Battle_Res.BattleType result = default(rennotia.GS2C_Battle_Res.BattleType);
    int num = source.ReadInt32();
    switch(num) {
      case (int)0:
        result = rennotia.GS2C_Battle_Res.BattleType.COPY_BATTLE;
        break;
      case (int)1:
        result = rennotia.GS2C_Battle_Res.BattleType.ARENA_BATTLE;
        break;
      case (int)2:
        result = rennotia.GS2C_Battle_Res.BattleType.PORT_VIE_BATTLE;
        break;
      case (int)3:
        result = rennotia.GS2C_Battle_Res.BattleType.PROT_DEFENSE_BATTLE;
        break;
      case (int)4:
        result = rennotia.GS2C_Battle_Res.BattleType.TASK_BATTLE;
        break;
      case (int)5:
        result = rennotia.GS2C_Battle_Res.BattleType.EXPLORE_BATTLE;
        break;
      case (int)6:
        result = rennotia.GS2C_Battle_Res.BattleType.UNION_BATTLE;
        break;
      default:
        source.ThrowEnumException(typeof(rennotia.GS2C_Battle_Res.BattleType), num);
        break;
    }
    return result;
  }

  /// <summary>
  /// Writes a SneakAttack as field 1 with Variant wire type: ROLE_ATTACK 0, NPC_ATTACK 1,
  /// FACE_ATTACK 2; any other value throws.
  /// </summary>
  private static void WriteSneakAttack(rennotia.GS2C_Battle_Res.SneakAttack value, global::ProtoBuf.ProtoWriter dest)
  
  {
    ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    switch(value) {
      case rennotia.GS2C_Battle_Res.SneakAttack.ROLE_ATTACK:
        ProtoWriter.WriteInt32((int)0, dest);
        break;
      case rennotia.GS2C_Battle_Res.SneakAttack.NPC_ATTACK:
        ProtoWriter.WriteInt32((int)1, dest);
        break;
      case rennotia.GS2C_Battle_Res.SneakAttack.FACE_ATTACK:
        ProtoWriter.WriteInt32((int)2, dest);
        break;
      default:
        ProtoWriter.ThrowEnumException(dest, value);
        break;
    }
  }
  
  /// <summary>
  /// Inverse of WriteSneakAttack. Only 0, 1 and 2 are accepted; for example, 3 reaches the throw.
  /// </summary>
  private static rennotia.GS2C_Battle_Res.SneakAttack ReadSneakAttack(rennotia.GS2C_Battle_Res.SneakAttack value, global::ProtoBuf.ProtoReader source)
  
  {
    rennotia.GS2C_Battle_Res.SneakAttack result = default(rennotia.GS2C_Battle_Res.SneakAttack);
    int num = source.ReadInt32();
    switch(num) {
      case (int)0:
        result = rennotia.GS2C_Battle_Res.SneakAttack.ROLE_ATTACK;
        break;
      case (int)1:
        result = rennotia.GS2C_Battle_Res.SneakAttack.NPC_ATTACK;
        break;
      case (int)2:
        result = rennotia.GS2C_Battle_Res.SneakAttack.FACE_ATTACK;
        break;
      default:
        source.ThrowEnumException(typeof(rennotia.GS2C_Battle_Res.SneakAttack), num);
        break;
    }
    return result;
  }
  
  /// <summary>
  /// OutcomeResult maps ATTACKER_WIN to 0, which is also the default value of a Variant int field.
  /// </summary>
  private static void WriteOutcomeResult(rennotia.GS2C_Battle_Res.OutcomeResult value, global::ProtoBuf.ProtoWriter dest)
  
  {
    // The header is written unconditionally, so even ATTACKER_WIN produces an explicit field-1
    // header followed by a zero varint, rather than being left out.
    ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    switch(value) {
      case rennotia.GS2C_Battle_Res.OutcomeResult.ATTACKER_WIN:
        ProtoWriter.WriteInt32((int)0, dest);
        break;
      case rennotia.GS2C_Battle_Res.OutcomeResult.ATTAKCED_WIN:
        ProtoWriter.WriteInt32((int)1, dest);
        break;
      case rennotia.GS2C_Battle_Res.OutcomeResult.DRAW:
        ProtoWriter.WriteInt32((int)2, dest);
        break;
      default:
        ProtoWriter.ThrowEnumException(dest, value);
        break;
    }
  }
  
  /// <summary>
  /// Inverse of WriteOutcomeResult: 0 gives ATTACKER_WIN, 1 gives ATTAKCED_WIN, 2 gives DRAW, and
  /// anything else throws.
  /// </summary>
  private static rennotia.GS2C_Battle_Res.OutcomeResult ReadOutcomeResult(rennotia.GS2C_Battle_Res.OutcomeResult value, global::ProtoBuf.ProtoReader source)
  
  {
    rennotia.GS2C_Battle_Res.OutcomeResult result = default(rennotia.GS2C_Battle_Res.OutcomeResult);
    int num = source.ReadInt32();
    switch(num) {
      case (int)0:
        result = rennotia.GS2C_Battle_Res.OutcomeResult.ATTACKER_WIN;
        break;
      case (int)1:
        result = rennotia.GS2C_Battle_Res.OutcomeResult.ATTAKCED_WIN;
        break;
      case (int)2:
        result = rennotia.GS2C_Battle_Res.OutcomeResult.DRAW;
        break;
      default:
        source.ThrowEnumException(typeof(rennotia.GS2C_Battle_Res.OutcomeResult), num);
        break;
    }
    return result;
  }
  
  /// <summary>
  /// Writes a Beauty_Contestant in field order 1 to 7. The ints and the Int64 roleId are always
  /// written, except rank, which is skipped at 0. Strings are skipped only when null, and itemList
  /// is written as one entry per item.
  /// </summary>
  private static void WriteBeauty_Contestant(rennotia.Beauty_Contestant value, global::ProtoBuf.ProtoWriter dest)
  {
    // Rejects subclasses just as WriteRole_Formation does; value must be non-null because GetType
    // is called on it.
    if(((object)value).GetType() != typeof(rennotia.Beauty_Contestant)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Beauty_Contestant), ((object)value).GetType()); }
    rennotia.Beauty_Contestant obj = value;

    // roleId uses WriteInt64, so the full 64-bit range is kept on the wire; ReadBeauty_Contestant
    // matches this with ReadInt64.
    long _roleId = (long)(obj.roleId);
    ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    ProtoWriter.WriteInt64(_roleId, dest);


    string _roleName = (string)(obj.roleName);
    // Only null is skipped here, so an empty roleName is still written as a zero-length field 2.
    // This differs from the cloth field in WriteBeauty_First_JoinInfo.
    if(_roleName == null) {} else {
      ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
      ProtoWriter.WriteString(_roleName, dest);
    }


    int _girlId = (int)(obj.girlId);
    ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
    ProtoWriter.WriteInt32(_girlId, dest);


    string _girlName = (string)(obj.girlName);
    if(_girlName == null) {} else {
      ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
      ProtoWriter.WriteString(_girlName, dest);
    }


    int _score = (int)(obj.score);
    ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
    ProtoWriter.WriteInt32(_score, dest);


    int _rank = (int)(obj.rank);
    // rank is omitted at 0. On reading, a missing field 6 leaves rank at whatever the new object
    // starts with.
    if(_rank != default(int)) {
      ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
      ProtoWriter.WriteInt32(_rank, dest);
    }

    List<int> _itemList = obj.itemList;
    // Items are written unpacked: each int gets its own field-7 header. For example, items [3, 5]
    // produce two field-7 Variant entries.
    if(_itemList == null) {} else {
      foreach(int __i in _itemList)
      {

        ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(__i, dest);
      }
    }
  }

  /// <summary>
  /// Reads a Beauty_Contestant into value or into a new instance. itemList accepts both the
  /// unpacked form that WriteBeauty_Contestant emits and the packed form.
  /// </summary>
  private static rennotia.Beauty_Contestant ReadBeauty_Contestant(rennotia.Beauty_Contestant value, global::ProtoBuf.ProtoReader source)
  
  {
    int num;
    
    while((num = source.ReadFieldHeader()) > 0) {
      switch(num) {
        
        case 1: {

          if(value == null) {
            value = new rennotia.Beauty_Contestant();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          // ReadInt64 pairs with the WriteInt64 used for roleId in WriteBeauty_Contestant.
          value.roleId = source.ReadInt64();
          break;
        }
        
        case 2: {

          if(value == null) {
            value = new rennotia.Beauty_Contestant();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          rennotia.Beauty_Contestant contestant = value;

          // The string is assigned only when ReadString returns non-null; otherwise roleName keeps
          // its previous value.
          string readRoleName = source.ReadString();
          if (readRoleName != null) {
            contestant.roleName = readRoleName;
          }
          break;
        }
        
        case 3: {

          if(value == null) {
            value = new rennotia.Beauty_Contestant();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          value.girlId = source.ReadInt32();
          break;
        }
        
        case 4: {

          if(value == null) {
            value = new rennotia.Beauty_Contestant();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          rennotia.Beauty_Contestant contestant = value;

          // Same null handling as roleName: girlName is set only when the read string is non-null.
          string readGirlName = source.ReadString();
          if (readGirlName != null) {
            contestant.girlName = readGirlName;
          }
          break;
        }
        
        case 5: {

          if(value == null) {
            value = new rennotia.Beauty_Contestant();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          value.score = source.ReadInt32();
          break;
        }
        
        case 6: {

          if(value == null) {
            value = new rennotia.Beauty_Contestant();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          value.rank = source.ReadInt32();
          break;
        }
        
        case 7: {

          if(value == null) {
            value = new rennotia.Beauty_Contestant();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          List<int> itemList__=value.itemList;
          if (itemList__ == null) {
            itemList__ = new List<int>();
          }
          // Checks the wire type to tell the two encodings apart. Variant means one int per
          // field-7 header, read in a run while the next header is still field 7. String means a
          // packed block of varints under a single header.
          if (source.WireType != global::ProtoBuf.WireType.String)
          {
            int fieldNumber = source.FieldNumber;
            do{
              itemList__.Add(source.ReadInt32());

            } while(source.TryReadFieldHeader(fieldNumber));
          }
          else
          {

            // Packed branch: for example, one field-7 header with length 2 followed by the bytes 3
            // and 5 adds both ints, and HasSubValue stops at the end of the block.
            SubItemToken token = ProtoReader.StartSubItem(source);
            while(ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
            {

              itemList__.Add(source.ReadInt32());
            }
            ProtoReader.EndSubItem(token, source);
          }
          break;
        }
        
        // Skips unknown fields but still creates the object, so the returned instance is never
        // null.
        default: {
          
          if(value == null) {
            value = new rennotia.Beauty_Contestant();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          source.SkipField();
          break;
        }
      }
    }
    // An empty message returns a fresh registered Beauty_Contestant.
    if(value == null) {
      value = new rennotia.Beauty_Contestant();
      global::ProtoBuf.ProtoReader.NoteObject(value, source);
    }
    return value;
  }
  /// <summary>
  /// Writes a Beauty_First_JoinInfo in field order 1 to 10. Most numbers are always written,
  /// themeName is skipped only when null, cloth is skipped when null or empty, and buyTCountIngot
  /// is skipped when 0.
  /// </summary>
  private static void WriteBeauty_First_JoinInfo(rennotia.Beauty_First_JoinInfo value, global::ProtoBuf.ProtoWriter dest)
  {
    // Exact-type check as in the other writers; a subclass throws, and value must be non-null.
    if(((object)value).GetType() != typeof(rennotia.Beauty_First_JoinInfo)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Beauty_First_JoinInfo), ((object)value).GetType()); }
    rennotia.Beauty_First_JoinInfo obj = value;

    int _round = (int)(obj.round);
    ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    ProtoWriter.WriteInt32(_round, dest);


    int _themeId = (int)(obj.themeId);
    ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
    ProtoWriter.WriteInt32(_themeId, dest);


    string _themeName = (string)(obj.themeName);
    // Only null is left out here, so an empty themeName is still sent as a zero-length field 3.
    if(_themeName == null) {} else {
      ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
      ProtoWriter.WriteString(_themeName, dest);
    }


    int _needScore = (int)(obj.needScore);
    ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
    ProtoWriter.WriteInt32(_needScore, dest);


    // girlId is written as Int64 in this message, while Beauty_Contestant writes its girlId as
    // Int32; any reader for this message must use ReadInt64 for field 5.
    long _girlId = (long)(obj.girlId);
    ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
    ProtoWriter.WriteInt64(_girlId, dest);


    int _getScore = (int)(obj.getScore);
    ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
    ProtoWriter.WriteInt32(_getScore, dest);


    int _freeTCount = (int)(obj.freeTCount);
    ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
    ProtoWriter.WriteInt32(_freeTCount, dest);


    // sysTime is written as a 64-bit varint, so values beyond the Int32 range are kept.
    long _sysTime = (long)(obj.sysTime);
    ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
    ProtoWriter.WriteInt64(_sysTime, dest);


    string _cloth = (string)(obj.cloth);
    // Both null and "" are left out for cloth, so the reader cannot tell them apart; every other
    // string writer here skips only null.
    if(_cloth == null || _cloth == "") {} else {
      ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
      ProtoWriter.WriteString(_cloth, dest);
    }


    int _buyTCountIngot = (int)(obj.buyTCountIngot);
    // buyTCountIngot is omitted when 0, in the same way as shipLimit and rank.
    if(_buyTCountIngot != default(int)) {
      ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
      ProtoWriter.WriteInt32(_buyTCountIngot, dest);
    }

  }
}
