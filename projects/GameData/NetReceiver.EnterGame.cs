using UnityEngine;
using rennotia;

public partial class NetReceiver : Singleton<NetReceiver>
{
	private NetReceiverPublisher _mPublisher = new NetReceiverPublisher();
	private NetRewardPackagePublisher _mRewardPublisher = new NetRewardPackagePublisher();

	/// <summary>
	/// Reply to entering the game server with the player's role. A first entry goes on to role creation,
	/// any other into the game. ReceivePlayerBeginners replays a buffered one once the tutorial steps are known.
	/// </summary>
	[PacketHandler(PacketOpcode.C2GS_ENTER_GAME_REQ, typeof(Enter_Game_Res))]
	public void ReceiveEnterGameServer(Packet pak)
	{
		// The login's wait (GUIRadarScan, shown since the login button) ends here.
		GUIRadarScan.Hide();
		Enter_Game_Res res = (Enter_Game_Res)pak.m_object;
		if (res.errorCode == 10000)
		{
			if (res.playerRole != null)
			{
				Globals.Instance.MGameDataManager.MActorData.UpdateFromServerData(res.playerRole);
				SetCurrentSeaArea(res.playerRole.portId);
			}
			Singleton<GameStatusManager>.Instance.SetGameState(res.isFirst ? GameState.GAME_STATE_ROLE_CREATE : GameState.GAME_STATE_PORT);
		}
		else
		{
			Debug.Log("[NetReceiver]: " + res.errorCode + " In ReceiveEnterGameServer");
			Globals.Instance.MGUIManager.ShowErrorTips(res.errorCode);
		}
	}

	/// <summary>
	/// Reply to creating the player's role: the new role's data, after which the game is entered.
	/// </summary>
	[PacketHandler(PacketOpcode.C2GS_CREATE_PLAYER_REQ, typeof(Create_Player_Res))]
	public void ReceiverCreatePlayer(Packet pak)
	{
		Create_Player_Res res = (Create_Player_Res)pak.m_object;
		if (res.errorCode == 10000)
		{
			if (res.playerRole != null)
			{
				Globals.Instance.MGameDataManager.MActorData.UpdateFromServerData(res.playerRole);
				SetCurrentSeaArea(res.playerRole.portId);
			}
			Singleton<GameStatusManager>.Instance.SetGameState(GameState.GAME_STATE_PORT);
		}
		else
		{
			Globals.Instance.MGUIManager.ShowErrorTips(res.errorCode);
		}
	}

	/// <summary>
	/// Reply to travelling to another area (GUIWorldMap, with GUILoading waiting): the area becomes the
	/// current one and its scene is loaded, which closes the loading window. A refusal drops the loading
	/// window and shows the error.
	/// </summary>
	[PacketHandler(PacketOpcode.C2GS_ENTER_PORT_REQ, typeof(Enter_Port_Res))]
	public void ReceiveEnterPort(Packet pak)
	{
		GUIRadarScan.Hide();
		Enter_Port_Res res = (Enter_Port_Res)pak.m_object;
		if (res.errorCode == 10000 && res.seaPort != null)
		{
			SetCurrentSeaArea(res.seaPort.seaId);
			Globals.Instance.MGameDataManager.MCurrentSeaAreaData.UpdateFromServerData(res.seaPort);
			GUIWorldMap map = Globals.Instance.MGUIManager.GetGUIWindow<GUIWorldMap>();
			if (map != null)
			{
				map.Close();
			}
			SeaAreaConfig.SeaAreaObject area = null;
			Globals.Instance.MDataTableManager.GetConfig<SeaAreaConfig>().GetSeaAreaElement(res.seaPort.seaId, out area);
			Singleton<GameStatusManager>.Instance.MGameNextState = GameState.GAME_STATE_PORT;
			Globals.Instance.MSceneManager.ChangeScene(area != null ? area.SceneName : string.Empty, Vector3.zero);
		}
		else
		{
			GUILoading loading = Globals.Instance.MGUIManager.GetGUIWindow<GUILoading>();
			if (loading != null)
			{
				loading.Close();
			}
			Globals.Instance.MGUIManager.ShowErrorTips(res.errorCode);
		}
	}

	// The player's area (SeaAreaConfig id, the same as its port's) with its port from the config.
	private void SetCurrentSeaArea(int seaId)
	{
		Globals.Instance.MGameDataManager.MCurrentSeaAreaData.SeaAreaID = seaId;
		Globals.Instance.MGameDataManager.MCurrentSeaAreaData.FillDataFromConfig();
	}
}
