/// <summary>
/// A reward the player can claim from the main window's reward button (button.Data). Each kind
/// asks the server for its own reward in OnReceiveReward.
/// </summary>
public abstract class RewardPackageData
{
    public string IconName;
    public string Description;

    public RewardPackageData(string iconName, string description)
    {
        IconName = iconName;
        Description = description;
    }

    public abstract void OnReceiveReward();
}
