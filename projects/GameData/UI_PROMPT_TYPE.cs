/// <summary>
/// Reply codes; SUCCESS is the errorCode of a reply that succeeded.
/// </summary>
public enum UI_PROMPT_TYPE
{
    SUCCESS = 10000,
}
