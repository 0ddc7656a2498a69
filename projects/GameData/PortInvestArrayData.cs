/*
 * Groups one port's investment figures. It holds a list of every investor's camp, money, flourish
 * and influence, and a list of single-round invest entries. It also keeps the port's camp,
 * per-side reputation totals, a port-wide money total and one role's own summary.
 */
using System;
using System.Collections.Generic;

//--- 港区投资情况
public class PortInvestArrayData
{
    //成员拜访投资
    public class RolePortInvest
    {
        public Int64 RoleInvest;
        public int RoleInfluence;
        public int RoleMostMoney;
        public Int64 RoleReputation;
    }
    //本港区所有投资情况

    public List<AllPortInvest> listAllPortInvest = new List<AllPortInvest>();
    public class AllPortInvest
    {
        public int CampID;
        public string RoleName;
        public int money;
        public int Flourish;
        public int Influence;

    }
    /// <summary>
    /// Both lists start empty rather than null, so they can be added to at once.
    /// </summary>
    public List<PortInfoInvest> listPortInfoInvest = new List<PortInfoInvest>();
    //单场投资情况
    public class PortInfoInvest
    {
        public int roleID;
        public string roleName;
        public Int64 moneyInvest;
        public Int64 influence;
    }
    public int PortCampID;
    public Int64 AllianceReputation;
    public Int64 AxisReputation;
    public Int64 AllRolePortMoney;
    /// <summary>
    /// It has no initializer, so it stays null until assigned.
    /// </summary>
    public RolePortInvest rolePortInvest;

}
