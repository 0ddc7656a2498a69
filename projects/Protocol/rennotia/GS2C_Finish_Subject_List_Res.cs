/*
 * Defines a response carrying a required errorCode and a repeated list of nested PlayerSubject
 * records under number 2. Each record wraps one required subjectId, and protobuf-net fills the
 * list through its getter.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Finish_Subject_List_Res")]
  public class GS2C_Finish_Subject_List_Res
  {
    public GS2C_Finish_Subject_List_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Never null: the list starts empty and gains one PlayerSubject for each field-2 entry read
    /// from the stream.
    /// </summary>
    private readonly global::System.Collections.Generic.List<rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject> _subjects = new global::System.Collections.Generic.List<rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject>();
    [global::ProtoBuf.ProtoMember(2, Name=@"subjects", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject> subjects
    {
      get { return _subjects; }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerSubject")]
    public class PlayerSubject
    {
      public PlayerSubject() {}
      
      private int _subjectId;
      /// <summary>
      /// Required, so a subjectId of 0 is still written rather than omitted.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"subjectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int subjectId
      {
        get { return _subjectId; }
        set { _subjectId = value; }
      }
    }
  
  }
}
