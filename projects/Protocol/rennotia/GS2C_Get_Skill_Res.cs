/*
 * Returns skill data: an error code and a repeated list of nested Get_Skill messages, each with
 * four required integers: Skill_Id, Skill_Type, Skill_Beging_Time and Skill_Time. Because all four
 * are required, each is written for every entry even when zero, so a zero on the wire is an
 * explicit value and not an omission.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia {
  [Serializable, ProtoContract(Name=@"GS2C_Get_Skill_Res")]
  public class GS2C_Get_Skill_Res {
    private int _errorCode;
    [Serializable, ProtoContract(Name=@"Get_Skill")]
    public class Get_Skill {
      private int _Skill_Id;
      private int _Skill_Type;
      private int _Skill_Beging_Time;
      private int _Skill_Time;
      public Get_Skill() {
      }

      /// <summary>
      /// TwosComplement encodes a plain varint: a negative value here costs ten bytes on the wire,
      /// while small non-negative values take one or two.
      /// </summary>
      [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Skill_Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int Skill_Id {
        get { return _Skill_Id; }
        set { _Skill_Id = value; }
      }
      [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Skill_Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int Skill_Type {
        get { return _Skill_Type; }
        set { _Skill_Type = value; }
      }
      [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Skill_Beging_Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int Skill_Beging_Time {
        get { return _Skill_Beging_Time; }
        set { _Skill_Beging_Time = value; }
      }
      [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Skill_Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int Skill_Time {
        get { return _Skill_Time; }
        set { _Skill_Time = value; }
      }
    }

    /// <summary>
    /// Created once and readonly, so get_Skill never returns null; decoding fills it in wire order.
    /// </summary>
    private readonly List<GS2C_Get_Skill_Res.Get_Skill> _get_Skill = new List<GS2C_Get_Skill_Res.Get_Skill>();
    public GS2C_Get_Skill_Res() {
    }

    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [ProtoBuf.ProtoMember(2, Name=@"get_Skill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<GS2C_Get_Skill_Res.Get_Skill> get_Skill {
      get { return _get_Skill; }
    }
  }
}
