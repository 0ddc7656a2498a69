/// <summary>
/// Data the windows share that no single window owns: the packages, the hint messages and the
/// ingot exchange state.
/// </summary>
public class GUIDataManager
{
    public class IngotExchangeData
    {
        public int consumeIngot;
        public int getMoney;
        public int extraGetMoney;
        public int exchangedNumber;
        public int exchangeMaxNumber;
        public bool isExchange;
        /// <summary>
        /// How many exchanges the pending request asks for; 0 when none is pending.
        /// </summary>
        public int curExchangeTimes;
    }

    public NewPlayerPackageData mNewPalyerPakeageData = new NewPlayerPackageData();
    public HintMsgManager HintMsgMgr = new HintMsgManager();
    public IngotExchangeData mIngotExData = new IngotExchangeData();
}
