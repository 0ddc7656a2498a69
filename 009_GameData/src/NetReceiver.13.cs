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
		Enter_Game_Res res = (Enter_Game_Res)pak.m_object;
		if (res.errorCode == 10000)
		{
			if (res.playerRole != null)
			{
				Globals.Instance.MGameDataManager.MActorData.UpdateFromServerData(res.playerRole);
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
			}
			Singleton<GameStatusManager>.Instance.SetGameState(GameState.GAME_STATE_PORT);
		}
		else
		{
			Globals.Instance.MGUIManager.ShowErrorTips(res.errorCode);
		}
	}
}
