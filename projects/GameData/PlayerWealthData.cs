/// <summary>
/// Money, ingots, oil (action points) and the other wealth values of the role. The Pre* fields
/// hold the value before the last update, so a screen can show the change.
/// </summary>
public class PlayerWealthData
{
    public int Money;
    public int PreMoney;
    public int GoldIngot;           //钻石
    public int Oil;                 //体力
    public int PreOil;
    public int MaxOil;
    public int IncEnergy;
    public int IncLovepoint;
    public int StrengthValue;       //爱心点数
    public int AlterationValue;
    public int HonourValue;
    public int RankScore;
    public int TechnologyValue;
    public int PreTechnologyValue;
    public int TechnologyLevel;
}
