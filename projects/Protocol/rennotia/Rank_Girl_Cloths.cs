/*
 * A request that names a rank type, a role id and a role-girl id, all required. The response
 * carries an error code, an optional rank type, a repeated int itemId list and an optional int
 * girlId. Only errorCode is guaranteed on the response. The other fields may be absent and then
 * read back as 0 or an empty list.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"Rank_Girl_Cloths_Req")]
  public class Rank_Girl_Cloths_Req
  {
    public Rank_Girl_Cloths_Req() {}
    
    private int _rankType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rankType
    {
      get { return _rankType; }
      set { _rankType = value; }
    }
    private long _roleId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long roleId
    {
      get { return _roleId; }
      set { _roleId = value; }
    }
    /// <summary>
    /// roleGirlId is a long in the request, while the response's girlId is an int at a different
    /// tag. The contract itself does not relate the two values.
    /// </summary>
    private long _roleGirlId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"roleGirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long roleGirlId
    {
      get { return _roleGirlId; }
      set { _roleGirlId = value; }
    }
  }

  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"Rank_Girl_Cloths_Res")]
  public class Rank_Girl_Cloths_Res
  {
    public Rank_Girl_Cloths_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _rankType = (int)0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rankType
    {
      get { return _rankType; }
      set { _rankType = value; }
    }
    /// <summary>
    /// itemId is not packed, so each int gets its own tag byte plus a varint. For example, ids 5
    /// and 300 take 1+1 and 1+2 bytes. Decoded values are appended to this getter-only list.
    /// </summary>
    private readonly System.Collections.Generic.List<int> _itemId = new System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public System.Collections.Generic.List<int> itemId
    {
        get { return _itemId; }
    }

    private int _girlId = (int)0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int girlId
    {
      get { return _girlId; }
      set { _girlId = value; }
    }

  }

}
