using System.Collections.Generic;

namespace GameData
{
    /// <summary>
    /// One fleet formation of the player (rennotia.Role_Formation): which ship stands at each
    /// location, and the locations with their array-eye buffs.
    /// </summary>
    public class FormationData
    {
        public class FormationLocation
        {
            public int _formationLocationID;
            public bool isArrayEye;         //阵眼
            public BuffData buffData;
        }

        public int formationTpyeID;
        public int currFormationDegree;
        public int aiTacticsId;
        public int roleFormationId;
        public int shipLimit;
        public bool isUsed;
        public string icon = string.Empty;
        /// <summary>
        /// Location id to the ship standing there, -1 for none.
        /// </summary>
        public Dictionary<int, long> _dictFormationLocationShip = new Dictionary<int, long>();
        public List<FormationLocation> formationLocationList = new List<FormationLocation>();

        /// <summary>
        /// Builds the location list, one location per slot of _dictFormationLocationShip in id
        /// order with no eye, and the formation's icon name from its type.
        /// </summary>
        public void FillDataFromConfig()
        {
            icon = "IconFormation" + formationTpyeID;
            List<int> locationIDs = new List<int>(_dictFormationLocationShip.Keys);
            locationIDs.Sort();
            formationLocationList.Clear();
            foreach (int locationID in locationIDs)
            {
                FormationLocation location = new FormationLocation();
                location._formationLocationID = locationID;
                formationLocationList.Add(location);
            }
        }
    }
}
