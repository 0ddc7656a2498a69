using System.Collections.Generic;

/// <summary>
/// The rooms the role owns, keyed by room id, and the room it is in.
/// </summary>
public class PlayerRoomData
{
    public class DetailData
    {
        public int RoomID;
        public int RoomLevel;
    }

    // Home 1 is the starting room, never bought: the player is in it until going to another home.
    public int GCurrentRoomID = 1;
    public Dictionary<int, DetailData> MRoomDetailDataList = new Dictionary<int, DetailData>();
}
