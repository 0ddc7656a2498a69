/*
 * Reply to a finals-ready request. It holds a required errorCode and four optional fields: a
 * girl's id, name and clothes, and a free count. Each optional field is omitted when equal to its
 * default and reads back as that default when absent.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
	[Serializable, ProtoContract(Name=@"GS2C_Beauty_Finals_Ready_Res")]
	public class GS2C_Beauty_Finals_Ready_Res
  {
    
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public int errorCode
    {
      get {return _errorCode;}
      set {_errorCode = value;}
    }
    private int _errorCode;

    
    /// <summary>
    /// A girlId of 0 is never sent, so a reader sees 0 both when no id was given and when the id
    /// was 0.
    /// </summary>
    [DefaultValue(default(long))]
    [ProtoMember(2, IsRequired = false, Name=@"girlId", DataFormat = DataFormat.TwosComplement)]
    public long girlId
    {
      get {return _girlId;}
      set {_girlId = value;}
    }
    private long _girlId = default(long);

    
    /// <summary>
    /// Both strings default to "" rather than null, so after reading they are non-null even when
    /// their tags are missing.
    /// </summary>
    [DefaultValue("")]
    [ProtoMember(3, IsRequired = false, Name=@"girlName", DataFormat = DataFormat.Default)]
    public string girlName
    {
      get {return _girlName;}
      set {_girlName = value;}
    }
    private string _girlName = "";

    
    [ProtoMember(4, IsRequired = false, Name=@"girlClothes", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string girlClothes
    {
      get {return _girlClothes;}
      set {_girlClothes = value;}
    }
    private string _girlClothes = "";

    
    [ProtoMember(5, IsRequired = false, Name=@"freeNum", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int freeNum
    {
      get {return _freeNum;}
      set {_freeNum = value;}
    }
    private int _freeNum = default(int);
}
}
