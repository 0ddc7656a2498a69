/*
 * Reads rows from an XML security element into a dictionary keyed by warship rank, then answers
 * experience lookups for a given rank. Load must fill the dictionary before Get_EXP is called.
 */
using UnityEngine;
using System;
using System.Security;
using System.Collections.Generic;

public class WarShipRankExpConfig : ConfigBase {
	public WarShipRankExpConfig() {
	}

	private Dictionary<int, WarshipRankExpOBJ> Max_Exp_Objs = new Dictionary<int, WarshipRankExpOBJ>();

	public override bool Load(SecurityElement element){
		Debug.Log(new object[] {"load"});
		if(element.Children != null){
			foreach (SecurityElement iter in element.Children){
				WarshipRankExpOBJ newWarshipRankExpOBJ= new WarshipRankExpOBJ();
				newWarshipRankExpOBJ.warship_rank = StrParser.ParseDecInt(StrParser.ParseStr(iter.Attribute("WarShip_Rank"),string.Empty),-1);
				newWarshipRankExpOBJ.exp = StrParser.ParseDecInt(StrParser.ParseStr(iter.Attribute("Exp"),string.Empty),-1);
				// Indexer assignment lets a later row with the same rank replace an earlier one.
				Max_Exp_Objs[newWarshipRankExpOBJ.warship_rank] = newWarshipRankExpOBJ;
			}
			return true;
		}
		return false;
	}
	public  int Get_EXP(int rank_){
		// Throws KeyNotFoundException for a rank that was never loaded.
		return Max_Exp_Objs[rank_].exp;
	}
	public class WarshipRankExpOBJ{
		public int warship_rank;
		public int exp;
        public WarshipRankExpOBJ()
		{	}
	}
}
