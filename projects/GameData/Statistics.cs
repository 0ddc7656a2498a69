using System;
using System.Collections.Generic;
using rennotia;

/// <summary>
/// Records what the player does with the windows (shown, hidden, closed) and reports the actions to the
/// game server, BATCH_SIZE at a time, once it is connected.
/// </summary>
public class Statistics
{
	public static readonly Statistics INSTANCE = new Statistics();

	private const int BATCH_SIZE = 20;

	private List<string> _mActions = new List<string>();

	public void GUIWndOpenShow(string windowName)
	{
		Record("show:" + windowName);
	}

	public void GUIWndHide(string windowName)
	{
		Record("hide:" + windowName);
	}

	public void GUIWndDestory(string windowName)
	{
		Record("close:" + windowName);
	}

	private void Record(string action)
	{
		_mActions.Add(action);
		NetManager net = Globals.Instance.MGSNetManager;
		if (_mActions.Count >= BATCH_SIZE && net != null && net.Connected)
		{
			C2GS_Statistics_Client_Req req = new C2GS_Statistics_Client_Req();
			req.requestTime = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalMilliseconds;
			req.clientAction.AddRange(_mActions);
			_mActions.Clear();
			net.Send(new Packet(PacketOpcode.C2GS_STATISTICS_CLIENT_REQ, req));
		}
	}
}
