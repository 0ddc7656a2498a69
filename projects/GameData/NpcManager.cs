using System.Collections.Generic;

/// <summary>
/// The player's figure on the port map. While it moves (mbSuoPing, "screen locked") the main
/// window ignores clicks. The map scene is not part of these sources, so a move arrives at once.
/// </summary>
public class NpcManager
{
    public int mnPlaceID;
    public int nTarMapMoveID;
    public bool mbDatingPlay;
    public bool mbPlayerFace;
    public bool mbSuoPing;

    // The buildings that carry a main-task icon.
    public List<int> mMainTaskBuildList = new List<int>();

    public bool getSuoPingState()
    {
        return mbSuoPing;
    }

    public void setmbSuoPing(bool suoPing)
    {
        mbSuoPing = suoPing;
    }

    public void SetPlayerFace(bool face)
    {
        mbPlayerFace = face;
    }

    // The camera comes back from following the player; the screen is free again.
    public void PlayeCameraAnimatonReturn()
    {
        mbSuoPing = false;
    }

    /// <summary>
    /// Walks to a building from the main window's shortcuts: the screen locks while the server is
    /// asked whether the player may go, and its reply goes on to the building. A building on another map is reached through the world map: the map is
    /// asked for and, once open, travels to nTarMapMoveID.
    /// </summary>
    public void MapShortCutMoveAnimation(int targetBuild)
    {
        int mapID;
        if (Globals.Instance.MDataTableManager.GetConfig<PortsBuildingConfig>().GetMapID(targetBuild, out mapID)
            && mapID != Globals.Instance.MGameDataManager.MCurrentSeaAreaData.SeaAreaID)
        {
            nTarMapMoveID = mapID;
            NetSender.Instance.RequestMapInfo(Globals.Instance.MGameDataManager.MActorData.PlayerID);
            return;
        }
        mbSuoPing = true;
        NetSender.Instance.RequestCanMove(targetBuild);
    }

    // Walks to the dating place (mnPlaceID); the date plays while mbDatingPlay is set.
    public void MapMoveAnimation()
    {
        mbDatingPlay = true;
    }

    public void UpdateBuildMainTaskIcon()
    {
        mMainTaskBuildList.Clear();
        foreach (TaskManager.BuildTaskInfo info in Globals.Instance.MTaskManager.BuildTaskInfoList)
        {
            if (info.IsMainTask)
            {
                mMainTaskBuildList.Add(info.BuildID);
            }
        }
    }
}
