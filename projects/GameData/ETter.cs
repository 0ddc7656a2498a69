/// <summary>
/// Word-table ids of the chat window's texts.
/// </summary>
public class ETter
{
    public const int I18N_CHATGUINEW29 = 17029;     // no private chat yet
    public const int I18N_CHATGUINEW35 = 17035;     // sent {0} days ago
    public const int I18N_CHATGUINEW41 = 17041;     // wait {0} seconds before sending again
}
