/*
 * Runs a TCP client for a Unity component, advanced from Update. BeginConnect resolves the host
 * and starts a coroutine that waits up to 10 seconds for the socket to connect, then creates send
 * and receive enumerators that Update steps while Connected. Outgoing packets wait in one static
 * queue shared by every instance. StartSend serializes each with protobuf behind a 4-byte
 * length-and-opcode header passed through OnEncrypt. StartReceive reverses this with OnDecrypt and
 * hands each packet to OnPacket, then to any callback Send stored for that opcode.
 */
using Cryptography;
using ProtoBuf.Meta;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using UnityEngine;

public abstract class NetManager : MonoBehaviour
{
	public enum ConnectionState
	{
		NotConnect,
		Connecting,
		Connected,
		ConnectFailed,
		ConnectIPSERVER
	}

	public delegate void NetDelegate(NetManager.ConnectionState state);

	public delegate void RevCallBack();

	/// <summary>
	/// Seconds of accumulated frame time between ReconnectServer calls while the state is neither
	/// Connected nor Connecting; at 60 frames per second that is about 300 frames.
	/// </summary>
	public static readonly float RECONNECT_INTERVAL = 5f;

	/// <summary>
	/// Static, so one queue serves all instances, and whichever connected instance's send
	/// enumerator runs first takes the packet.
	/// </summary>
	private static List<Packet> m_pendingSendQueue = new List<Packet>();

	protected int reconnectCount;

	protected float reconnectInterval;

	protected NetManager.ConnectionState m_state;

	protected IEnumerator m_sendCoroutine;

	protected IEnumerator m_recvCoroutine;

	protected int serverPort;

	/// <summary>
	/// When set, received packets go to PacketManager.ReceivePacket and are processed by
	/// PacketManager.Update each frame, and every sent packet is also registered with
	/// RequestPacket.
	/// </summary>
	protected bool m_sequencePacket;

	private float m_connectingTime;

	protected NetManager.NetDelegate m_connectDoneDelegate;

	protected PacketCrypt packetCrypt;

	[HideInInspector]
	public bool isEncryptProtol;

	protected Socket m_socket;

	/// <summary>
	/// Keyed by opcode, so a later Send with the same opcode replaces the earlier callback; nothing
	/// here removes an entry, so it fires again for every later packet with that opcode.
	/// </summary>
	public Dictionary<int, NetManager.RevCallBack> revCallBackDic = new Dictionary<int, NetManager.RevCallBack>();

	protected string serverHost = string.Empty;

	protected AddressFamily serverAddressFamily = AddressFamily.InterNetwork;

	private bool once = true;

	public byte[] sessionKey
	{
		get;
		set;
	}

	private void OnDestroy()
	{
		this.Disconnect();
	}

	/// <summary>
	/// Receives only the 4-byte header, changed in place, before the serialized body is copied in
	/// behind it.
	/// </summary>
	public abstract void OnEncrypt(byte[] data);

	/// <summary>
	/// Receives only the 4-byte header, changed in place, before length and opcode are read from
	/// it.
	/// </summary>
	public abstract void OnDecrypt(byte[] data);

	public virtual void Update()
	{
		// With no socket, nothing runs, including the reconnect timer, so after Disconnect nothing
		// reconnects until BeginConnect is called again.
		if (!this.IsValidate())
		{
			return;
		}
		if (this.m_state == NetManager.ConnectionState.Connected)
		{
			try
			{
				// Any exception in receiving, sending or sequenced handling drops the state to
				// NotConnect, which starts the 5-second reconnect timer below.
				// Sending comes first: a packet queued by a handler during receiving waits for the next frame,
				// so the login connection, which stops pumping once logged in, cannot take the game server's
				// first request from the shared queue.
				this.m_sendCoroutine.MoveNext();
				this.m_recvCoroutine.MoveNext();
				if (this.m_sequencePacket)
				{
					Singleton<PacketManager>.Instance.Update();
				}
			}
			catch (Exception ex)
			{
				Debug.Log("ConnectionState has some error!!!!!!!!");
				MWDebug.LogError(ex.ToString());
				this.m_state = NetManager.ConnectionState.NotConnect;
			}
		}
		else if (this.m_state != NetManager.ConnectionState.Connecting)
		{
			this.reconnectInterval += Time.deltaTime;
			if (this.reconnectInterval >= NetManager.RECONNECT_INTERVAL)
			{
				Debug.Log("ReconnectServer NetManager m_state is :" + this.m_state);
				this.reconnectInterval = 0f;
				this.ReconnectServer();
			}
		}
	}

	protected virtual void OnPacket(Packet pak)
	{
		// Heartbeat and notify packets arrive often, so they are left out of the log.
		if (pak.m_packetType != PacketOpcode.C2GS_HEARTBEAT_REQ && pak.m_packetType != PacketOpcode.GS2C_NOTIFY_SEND_RES)
		{
			Debug.Log("Receive Packet: " + pak.m_packetType);
		}
		if (this.m_sequencePacket)
		{
			Singleton<PacketManager>.Instance.ReceivePacket(pak);
		}
		else
		{
			Singleton<PacketManager>.Instance.HandlePacket(pak);
		}
	}

	/// <summary>
	/// Sets Connecting synchronously, so a second BeginConnect in the same frame sees a state other
	/// than NotConnect and starts nothing.
	/// </summary>
	protected IEnumerator DoConnect(NetManager.NetDelegate _dele = null)
	{
		this.m_connectingTime = 0f;
		this.m_state = NetManager.ConnectionState.Connecting;
		base.StartCoroutine(this.StartConnect(this.serverHost, this.serverPort, _dele));
		Debug.Log("DoConnect finished !!!");
		yield break;
	}

	/// <summary>
	/// Host, port and callback are stored every time, but a connection starts only from NotConnect.
	/// The wrapper reads m_connectDoneDelegate when the attempt finishes, not when it begins.
	/// </summary>
	public void BeginConnect(string host, int port, NetManager.NetDelegate dele = null)
	{
		this.serverPort = port;
		this.getHostAddr(host);
		this.m_connectDoneDelegate = dele;
		Debug.Log("BeginConnect m_state is " + this.m_state);
		if (this.m_state == NetManager.ConnectionState.NotConnect)
		{
			base.StartCoroutine(this.DoConnect(delegate(NetManager.ConnectionState state)
			{
				this.ConnectedDoneProc(state);
			}));
		}
	}

	/// <summary>
	/// The base version only sets Connecting, which stops both the timer and the pumping in Update
	/// until something else changes the state.
	/// </summary>
	protected virtual void ReconnectServer()
	{
		this.m_state = NetManager.ConnectionState.Connecting;
	}

	/// <summary>
	/// The callback is kept after a failure, so later results also reach it. It is cleared after
	/// the first success.
	/// </summary>
	protected void ConnectedDoneProc(NetManager.ConnectionState state)
	{
		if (this.m_connectDoneDelegate != null)
		{
			this.m_connectDoneDelegate(state);
			if (state == NetManager.ConnectionState.Connected)
			{
				this.m_connectDoneDelegate = null;
			}
		}
	}

	protected virtual void ReconnectDoneProc(NetManager.ConnectionState state)
	{
	}

	/// <summary>
	/// Close nulls the socket, so Update stops entirely. Encryption settings are reset for the next
	/// connection.
	/// </summary>
	public void Disconnect()
	{
		this.Close();
		this.m_state = NetManager.ConnectionState.NotConnect;
		this.isEncryptProtol = false;
		this.packetCrypt = null;
	}

	/// <summary>
	/// The callback fires only when a received packet carries the same opcode as this sent packet.
	/// </summary>
	public void Send(Packet pak, NetManager.RevCallBack callBack = null)
	{
		this.SendPacket(pak);
		if (this.m_sequencePacket)
		{
			Singleton<PacketManager>.Instance.RequestPacket(pak);
		}
		if (callBack != null)
		{
			this.revCallBackDic[(int)pak.m_packetType] = callBack;
		}
	}

	public NetManager.ConnectionState State
	{
		get
		{
			return this.m_state;
		}
	}

	public bool Connected
	{
		get
		{
			return this.m_state == NetManager.ConnectionState.Connected;
		}
	}

	/// <summary>
	/// The socket reference is nulled even when Shutdown throws, and the state is left for the
	/// caller to set.
	/// </summary>
	public void Close()
	{
		Debug.Log("NetManager::Close!!!!!!!!!!!!!");
		try
		{
			if (this.m_socket != null)
			{
				this.m_socket.Shutdown(SocketShutdown.Both);
				this.m_socket.Close();
			}
		}
		catch (Exception ex)
		{
			Debug.LogError("m_socket.Shutdown Exception:" + ex.Message);
		}
		this.m_socket = null;
	}

	private void OnEndConnect(IAsyncResult ar)
	{
		// A refused connect throws here, on a pool thread: it is logged, and StartConnect reports the failure.
		try
		{
			if (this.m_socket != null)
			{
				this.m_socket.EndConnect(ar);
			}
		}
		catch (Exception ex)
		{
			Debug.LogError("m_socket.EndConnect Exception:" + ex.Message);
		}
	}

	/// <summary>
	/// On a timeout or refusal the socket stays non-null, so Update's 5-second reconnect timer runs
	/// from the resulting ConnectFailed state.
	/// </summary>
	public IEnumerator StartConnect(string host, int port, NetManager.NetDelegate del)
	{
		Debug.Log("StartConnect state is step is 1 !!!!!!!!!!!");
		try
		{
			this.m_socket = new Socket(this.serverAddressFamily, SocketType.Stream, ProtocolType.Tcp);
		}
		catch (Exception ex)
		{
			Debug.LogError("new Socket Exception:" + ex.Message);
		}
		if (null == this.m_socket)
		{
			this.m_state = NetManager.ConnectionState.ConnectFailed;
			Debug.Log("null == m_socket GSNetManager.ConnectionState.ConnectFailed");
			if (del != null)
			{
				del(this.m_state);
			}
			yield break;
		}
		Debug.Log("StartConnect state is step is 2 !!!!!!!!!!!");
		// NoDelay sends small packets at once instead of batching them, and disabled linger lets
		// Close return without waiting for unsent data.
		this.m_socket.SetSocketOption(SocketOptionLevel.Tcp, SocketOptionName.NoDelay, true);
		this.m_socket.LingerState = new LingerOption(false, 0);
		Debug.Log("StartConnect state is step is 3 !!!!!!!!!!!");
		IAsyncResult ar = null;
		try
		{
			ar = this.m_socket.BeginConnect(host, port, new AsyncCallback(this.OnEndConnect), null);
		}
		catch (Exception ex)
		{
			Debug.LogError("m_socket.BeginConnect Exception:" + ex.Message);
		}
		Debug.Log("StartConnect state is step is 4 !!!!!!!!!!!");
		this.m_connectingTime = 0f;
		while (!this.m_socket.Connected && this.m_connectingTime < 10f)
		{
			this.m_connectingTime += Time.deltaTime;
			this.m_state = NetManager.ConnectionState.Connecting;
			yield return 0;
		}
		Debug.Log("StartConnect state is step is 5 !!!!!!!!!!!");
		Debug.Log("m_socket.Connected state is " + this.m_socket.Connected);
		if (this.m_socket != null && this.m_socket.Connected)
		{
			this.m_state = NetManager.ConnectionState.Connected;
			// Each successful connect gets fresh enumerators, so no read or write position carries
			// over from an earlier socket.
			this.m_sendCoroutine = this.StartSend();
			this.m_recvCoroutine = this.StartReceive();
		}
		else
		{
			this.m_state = NetManager.ConnectionState.ConnectFailed;
		}
		if (del != null)
		{
			del(this.m_state);
		}
		yield break;
	}

	/// <summary>
	/// Poll with a 1-microsecond timeout checks for readable data without waiting. The reads
	/// themselves are blocking Receive calls on the main thread. Up to six packets are handled per
	/// step: the counter yields once it passes 5.
	/// </summary>
	public IEnumerator StartReceive()
	{
		while (this.m_socket == null)
		{
			yield return 0;
		}
		byte[] header = new byte[4];
		int tProcessedPacket = 0;
		for (;;)
		{
			if (this.m_socket != null && this.m_socket.Connected && this.m_socket.Poll(1, SelectMode.SelectRead))
			{
				if (this.ForceReadByte(header, header.Length))
				{
					this.OnDecrypt(header);
					// The length is little-endian and includes the header. For example, bytes 0x0A
					// 0x00 give a total of 10 and a body of 6.
					int size = (int)(header[0] | header[1] << 8) - 4;
					PacketOpcode packetOpcode = (PacketOpcode)(header[2] | header[3] << 8);
					// Math.Max keeps the allocation valid when the stated length is below 4.
					// ForceReadByte then returns false for the negative size, and the packet is
					// dropped.
					byte[] bytes = new byte[Math.Max(size, 0)];
					if (this.ForceReadByte(bytes, size))
					{
						Packet packet = Packet.Parse(packetOpcode, new MemoryStream(bytes));
						if (packet != null)
						{
							this.OnPacket(packet);
							foreach (int current in this.revCallBackDic.Keys)
							{
								if (current == (int)packet.m_packetType)
								{
									this.revCallBackDic[current]();
								}
							}
						}
						else
						{
							Debug.LogError(new object[]
							{
								"Unhandler Opcode:0x" + ((int)packetOpcode).ToString("X4")
							});
						}
					}
				}
				tProcessedPacket++;
				if (tProcessedPacket > 5)
				{
					tProcessedPacket = 0;
					yield return null;
				}
			}
			else
			{
				tProcessedPacket = 0;
				yield return null;
			}
		}
	}

	/// <summary>
	/// Returns true only when exactly len bytes arrived, within at most 1024 Receive calls. A len
	/// of 0 succeeds at once. Any exception, such as one from a closed socket, gives false.
	/// </summary>
	private bool ForceReadByte(byte[] bytes, int len)
	{
		int read = 0;
		int attempts = 1024;
		try
		{
			if (len < 0)
			{
				Debug.LogWarning("ForceReadByte len < 0 Close this socket!");
				bool result = false;
				return result;
			}
			while (read < len && this.m_socket.Connected && attempts-- > 0)
			{
				read += this.m_socket.Receive(bytes, read, len - read, SocketFlags.None);
			}
			if (attempts <= 0 && read < len)
			{
				this.m_socket.Close();
				Debug.LogWarning("ForceReadByte 1024 Close this socket! Current Length need read<" + len + "> has been read<" + read + ">");
			}
			return read == len;
		}
		catch
		{
		}
		return false;
	}

	/// <summary>
	/// One step keeps sending until the queue is empty or a reconnect request has just gone out, so
	/// a single MoveNext can send many packets.
	/// </summary>
	public IEnumerator StartSend()
	{
		MemoryStream ms = new MemoryStream();
		for (;;)
		{
			while (!this.Connected || NetManager.m_pendingSendQueue.Count == 0)
			{
				yield return new WaitForSeconds(0.5f);
			}
			Packet pak = NetManager.m_pendingSendQueue[0];
			NetManager.m_pendingSendQueue.RemoveAt(0);
			ms.SetLength(0L);
			Type serializeType = Singleton<PacketManager>.Instance.GetSerializerType(pak.m_object);
			if (serializeType != null)
			{
				TypeModel typeModel = Activator.CreateInstance(serializeType) as TypeModel;
				if (typeModel != null)
				{
					typeModel.Serialize(ms, pak.m_object);
				}
			}
			else
			{
				RuntimeTypeModel.Default.Serialize(ms, pak.m_object);
			}
			// The body length plus 4 header bytes; for example, a 20-byte body gives 24. This is
			// the layout StartReceive reads.
			short size = (short)ms.Length;
			size += 4;
			byte[] buffer = new byte[(int)size];
			byte[] headBytes = TypeConvertUtil.shortToBytes(size, true);
			buffer[0] = headBytes[0];
			buffer[1] = headBytes[1];
			short opcode = (short)pak.m_packetType;
			byte[] opcodeBytes = TypeConvertUtil.shortToBytes(opcode, true);
			buffer[2] = opcodeBytes[0];
			buffer[3] = opcodeBytes[1];
			// Encrypting before the body is copied in means only the header is transformed,
			// matching OnDecrypt on the receiving side.
			this.OnEncrypt(buffer);
			ms.Position = 0L;
			ms.Read(buffer, 4, (int)ms.Length);
			this.m_socket.Send(buffer);
			if (pak.m_packetType == PacketOpcode.C2GS_RECONNECT_REQ)
			{
				yield return new WaitForSeconds(1.5f);
			}
		}
	}

	/// <summary>
	/// A reconnect request goes to the front of the queue so it is sent ahead of packets already
	/// waiting.
	/// </summary>
	public void SendPacket(Packet pak)
	{
		if (Array.IndexOf<int>(PacketManager.ShowHideRadarOpcode, (int)pak.m_packetType) != -1)
		{
			GUIRadarScan.Show();
		}
		if (pak.m_packetType == PacketOpcode.C2GS_RECONNECT_REQ)
		{
			NetManager.m_pendingSendQueue.Insert(0, pak);
		}
		else
		{
			NetManager.m_pendingSendQueue.Add(pak);
		}
	}

	/// <summary>
	/// Checks only that a socket object exists, not that it is connected.
	/// </summary>
	public bool IsValidate()
	{
		return this.m_socket != null;
	}

	/// <summary>
	/// Leaves the send queue untouched. It only logs socket details and calls ReconnectServer when
	/// a socket exists.
	/// </summary>
	public void clearPendingQueueAndReconnect()
	{
		if (this.m_socket != null)
		{
			Debug.Log("m_socket.Connected" + this.m_socket.Connected);
			Debug.Log("before reconnect the mState is " + this.m_state);
			Debug.Log("before reconnect the Available is " + this.m_socket.Available);
			this.ReconnectServer();
		}
	}

	/// <summary>
	/// The queue is static, so this drops the pending packets of every instance.
	/// </summary>
	public void clearPendingQueue()
	{
		if (NetManager.m_pendingSendQueue != null)
		{
			NetManager.m_pendingSendQueue.Clear();
		}
	}

	/// <summary>
	/// Resolves the name synchronously and takes the first address with non-empty text, whose
	/// family decides the socket's family, IPv4 or IPv6. If resolution fails, the raw host and IPv4
	/// are kept.
	/// </summary>
	private void getHostAddr(string host)
	{
		this.serverHost = host;
		this.serverAddressFamily = AddressFamily.InterNetwork;
		try
		{
			IPAddress[] hostAddresses = Dns.GetHostAddresses(host);
			for (int i = 0; i < hostAddresses.Length; i++)
			{
				if (!string.IsNullOrEmpty(hostAddresses[i].ToString()))
				{
					this.serverHost = hostAddresses[i].ToString();
					this.serverAddressFamily = hostAddresses[i].AddressFamily;
					break;
				}
			}
		}
		catch (Exception)
		{
		}
	}
}
