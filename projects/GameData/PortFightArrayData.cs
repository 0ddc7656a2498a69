/*
 * Holds a list of per-role port output entries, each with a role name, output value and time.
 */
using System;
using System.Collections.Generic;

//--- 港区增产情况
public class PortFightArrayData
{
    public class PortInfoFight
    {
        public string roleName;
        public float portFightOut;
        public Int64 portFightTime;
    }
    public List<PortInfoFight> listPortInfoFight = new List<PortInfoFight>();

}
