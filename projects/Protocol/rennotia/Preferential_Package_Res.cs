/*
 * A single response contract whose five fields are all required. Every instance writes all of
 * them, including a false packageStatus or openStatus and a countTime of 0.
 */
using System;
using ProtoBuf;

namespace rennotia
{
  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"Preferential_Package_Res")]
  public class Preferential_Package_Res
  {
    public Preferential_Package_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _packageId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"packageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int packageId
    {
      get { return _packageId; }
      set { _packageId = value; }
    }
    /// <summary>
    /// Required bools are written even when false. The receiver therefore sees each flag explicitly
    /// rather than inferring false from absence.
    /// </summary>
    private bool _packageStatus;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"packageStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool packageStatus
    {
      get { return _packageStatus; }
      set { _packageStatus = value; }
    }
    /// <summary>
    /// countTime is a 64-bit varint. This contract fixes no unit or epoch for it.
    /// </summary>
    private long _countTime;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"countTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long countTime
    {
      get { return _countTime; }
      set { _countTime = value; }
    }
    private bool _openStatus;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"openStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool openStatus
    {
      get { return _openStatus; }
      set { _openStatus = value; }
    }
  }

}
