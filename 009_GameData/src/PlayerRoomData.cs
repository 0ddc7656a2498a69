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

    public int GCurrentRoomID;
    public Dictionary<int, DetailData> MRoomDetailDataList = new Dictionary<int, DetailData>();
}
