/*
 * One user's port influence, contribution, investment and oil output; each is -1 until set.
 */
using System;

public class PortUserInvestData
{
    public Int64 Influence = -1;
    public Int64 Contribution = -1;
    public Int64 InvestMoney = -1;
    public int OilOutput = -1;
}
