/*
 * Reply carrying a role girl id and a list of item ids. errorCode is required, roleGirlId is
 * dropped when 0, and itemList is a get-only list filled in place.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
	[Serializable, ProtoContract(Name=@"GS2C_Beauty_First_Final_Image_Res")]
	public class GS2C_Beauty_First_Final_Image_Res
  {
    
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public int errorCode
    {
      get {return _errorCode;}
      set {_errorCode = value;}
    }
    private int _errorCode;

    
    [DefaultValue(default(long))]
    [ProtoMember(2, IsRequired = false, Name=@"roleGirlId", DataFormat = DataFormat.TwosComplement)]
    public long roleGirlId
    {
      get {return _roleGirlId;}
      set {_roleGirlId = value;}
    }
    private long _roleGirlId = default(long);

    /// <summary>
    /// No packing is requested, so each int is its own tag-3 element rather than part of a packed
    /// block. Order follows the wire.
    /// </summary>
    [ProtoMember(3, Name=@"itemList", DataFormat = DataFormat.TwosComplement)]
    public List<int> itemList
    {
      get { return _itemList; }
    }
  

    private readonly List<int> _itemList = new List<int>();
}
}
