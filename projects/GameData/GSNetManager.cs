using System;
using Cryptography;
using rennotia;

/// <summary>
/// The game server connection (Globals.MGSNetManager). Frames go plain unless isEncryptProtol is set; then
/// each frame's 4-byte header is coded with a PacketCrypt keyed by the login's session key. A lost
/// connection is opened again to the same server and announced with a reconnect request.
/// </summary>
public class GSNetManager : NetManager
{
	public override void OnEncrypt(byte[] data)
	{
		Crypt(data, true);
	}

	public override void OnDecrypt(byte[] data)
	{
		Crypt(data, false);
	}

	private void Crypt(byte[] data, bool encrypt)
	{
		if (!this.isEncryptProtol)
		{
			return;
		}
		if (this.packetCrypt == null)
		{
			this.packetCrypt = new PacketCrypt(this.sessionKey);
		}
		// The sender hands over the whole frame before its body is copied in; only the header is coded.
		byte[] header = new byte[4];
		Array.Copy(data, header, 4);
		if (encrypt)
		{
			this.packetCrypt.Encrypt(header);
		}
		else
		{
			this.packetCrypt.Decrypt(header);
		}
		Array.Copy(header, data, 4);
	}

	protected override void ReconnectServer()
	{
		this.Close();
		this.m_state = NetManager.ConnectionState.NotConnect;
		this.BeginConnect(this.serverHost, this.serverPort, delegate(NetManager.ConnectionState state)
		{
			if (state == NetManager.ConnectionState.Connected)
			{
				C2GS_Reconnection_Req req = new C2GS_Reconnection_Req();
				req.roleId = Globals.Instance.MGameDataManager.MActorData.PlayerID;
				this.Send(new Packet(PacketOpcode.C2GS_RECONNECT_REQ, req));
			}
		});
	}
}
