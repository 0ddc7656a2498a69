/// <summary>
/// Callback that receives a byte count as a long and returns nothing.
/// </summary>
public delegate void UploadStepDelegate(long _stepBytes);
