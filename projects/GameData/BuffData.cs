/// <summary>
/// A buff on a formation location: its id and what it changes (Influence1).
/// </summary>
public class BuffData
{
    public class BuffInfluence
    {
        public int Value;
    }

    public int ID;
    public BuffInfluence Influence1 = new BuffInfluence();

    /// <summary>
    /// Starts the buff of the current ID afresh; no table gives buff values, so its value is the
    /// one the server then sets.
    /// </summary>
    public void FillDataFromConfig()
    {
        Influence1 = new BuffInfluence();
    }
}
