using System;
using System.Collections.Generic;
using System.Reflection;
using ProtoBuf.Meta;
using UnityEngine;
using rennotia;

/// <summary>
/// Knows, for each opcode, the reply type and the method that handles it: NetReceiver's [PacketHandler]
/// methods, and LSNetManager's Receive* methods for the login server (listed in LoginHandlers, as they carry
/// no attribute). It finds the serializer for a message, and hands received packets to their handlers:
/// at once, or, on a connection that sequences packets, in the order their requests went out.
/// </summary>
public class PacketManager : Singleton<PacketManager>
{
	/// <summary>
	/// Requests that show the radar (busy) window when sent; their reply handlers hide it again.
	/// </summary>
	public static int[] ShowHideRadarOpcode = new int[]
	{
		(int)PacketOpcode.MODELROUND_ENTER_REQ, (int)PacketOpcode.C2GS_ARENA_BATTLE_LOG_REQ, (int)PacketOpcode.C2GS_MAP_PORT_INFO_REQ,
		(int)PacketOpcode.C2GS_DOCTRINE_REINFORCE_REQ, (int)PacketOpcode.C2GS_RAID_ACCELERATE_REQ, (int)PacketOpcode.C2GS_LOGIN_PACKAGE_LIST_REQ,
		(int)PacketOpcode.C2GS_RECEIVE_LOGIN_PACKAGE_REQ, (int)PacketOpcode.GIFT_IS_HAS_REQ, (int)PacketOpcode.C2GS_NOTIFY_ADD_REQ,
		(int)PacketOpcode.PAY_ADD_ORDER_REQ, (int)PacketOpcode.PAY_GET_APPSTORE_RECEIPT_STATUS_REQ, (int)PacketOpcode.PAY_GOOGLE_PLAY_REQ,
		(int)PacketOpcode.C2GS_SUBJECT_GET_REQ, (int)PacketOpcode.C2GS_GET_BUILD_JOB_LIST_REQ, (int)PacketOpcode.C2GS_GET_BUILD_INDUSTRY_LIST_REQ,
		(int)PacketOpcode.C2GS_JOB_REFRESH_REQ, (int)PacketOpcode.C2GS_JOB_STOP_REQ, (int)PacketOpcode.SYSTEM_CG_REQ,
		(int)PacketOpcode.C2GS_EMAIL_LIST_REQ, (int)PacketOpcode.C2GS_GOTSHOW_REQ, (int)PacketOpcode.C2GS_BUY_ITEM,
		(int)PacketOpcode.C2GS_SELL_ITEM, (int)PacketOpcode.C2GS_USE_ITEM, (int)PacketOpcode.C2GS_PICK_ITEM_TEMP_BAG
	};

	// Opcode, reply type and LSNetManager method of each login server reply.
	private static readonly object[] LoginHandlers = new object[]
	{
		PacketOpcode.C2LS_CHANNEL_AND_VERSION_REQ, typeof(LS2C_Channel_And_Version_Res), "ReceiveCheckChannelAndVersion",
		PacketOpcode.C2LS_CHECK_SERVER_CAN_ENTER_REQ, typeof(LS2C_Check_Server_Can_Enter_Res), "ReceiveCheckServerCanEnter",
		PacketOpcode.C2LS_CY_CHECK_TOKEN_REQ, typeof(LS2C_CY_Check_Token_Res), "ReceiveCheckToken",
		PacketOpcode.C2LS_LOGIN_GET_SERVER_REQ, typeof(LS2C_Login_Get_Server_Res), "ReceiveGameServerList",
		PacketOpcode.C2LS_LOGIN_BBS_REQ, typeof(LS2C_Login_BBS_Res), "ReceiveBBSRes",
		PacketOpcode.C2LS_LOGIN_CHALLENGE_REQ, typeof(LS2C_Login_Challenge_Res), "ReceiveLoginChallenge",
		PacketOpcode.C2LS_LOGIN_PROOF_REQ, typeof(LS2C_Login_Proof_Res), "ReceiveLoginProof",
		PacketOpcode.C2LS_LOGIN_PROOF_NEW_REQ, typeof(LS2C_Login_Proof_New_Res), "ReceiveLoginProofNew",
		PacketOpcode.C2LS_CONFIRM_SERVER_REQ, typeof(LS2C_Confirm_Server_Res), "ReceiveLoginConfirmGameServer"
	};

	private class Handler
	{
		public Type m_replyType;
		public MethodInfo m_method;
	}

	private Dictionary<PacketOpcode, Handler> m_handlers = new Dictionary<PacketOpcode, Handler>();

	// One instance of each precompiled serializer (MySerialize1, 5 ... 10), asked which messages it knows.
	private List<TypeModel> m_serializers = new List<TypeModel>();

	// Sequenced connections: the opcodes of the requests still waiting for their replies, oldest first,
	// and the replies that came before an older request was answered.
	private List<PacketOpcode> m_waitingRequests = new List<PacketOpcode>();
	private List<Packet> m_heldPackets = new List<Packet>();

	public PacketManager()
	{
		foreach (MethodInfo method in typeof(NetReceiver).GetMethods())
		{
			foreach (PacketHandlerAttribute attr in method.GetCustomAttributes(typeof(PacketHandlerAttribute), false))
			{
				AddHandler(attr.m_opcode, attr.m_replyType, method);
			}
		}
		for (int i = 0; i < LoginHandlers.Length; i += 3)
		{
			AddHandler((PacketOpcode)LoginHandlers[i], (Type)LoginHandlers[i + 1], typeof(LSNetManager).GetMethod((string)LoginHandlers[i + 2]));
		}
		foreach (Type type in typeof(C2GS_Room_Buy_Req).Assembly.GetTypes())
		{
			if (type.IsSubclassOf(typeof(TypeModel)) && type.Name.StartsWith("MySerialize"))
			{
				m_serializers.Add((TypeModel)Activator.CreateInstance(type));
			}
		}
	}

	private void AddHandler(PacketOpcode opcode, Type replyType, MethodInfo method)
	{
		Handler handler = new Handler();
		handler.m_replyType = replyType;
		handler.m_method = method;
		m_handlers[opcode] = handler;
	}

	/// <summary>
	/// The message type an opcode's reply is read as, or null for an opcode nothing handles.
	/// </summary>
	public Type GetReplyType(PacketOpcode opcode)
	{
		Handler handler;
		return m_handlers.TryGetValue(opcode, out handler) ? handler.m_replyType : null;
	}

	/// <summary>
	/// The serializer class whose known types hold the message (a message object or its Type), or null.
	/// </summary>
	public Type GetSerializerType(object message)
	{
		Type type = message as Type ?? message.GetType();
		foreach (TypeModel serializer in m_serializers)
		{
			if (serializer.IsDefined(type))
			{
				return serializer.GetType();
			}
		}
		return null;
	}

	/// <summary>
	/// Calls the packet's handler: LSNetManager's on the login connection, else NetReceiver's.
	/// </summary>
	public void HandlePacket(Packet pak)
	{
		Handler handler;
		if (!m_handlers.TryGetValue(pak.m_packetType, out handler))
		{
			Debug.LogWarning("No handler for packet " + pak.m_packetType);
			return;
		}
		object receiver = handler.m_method.DeclaringType == typeof(LSNetManager) ? (object)Globals.Instance.MLSNetManager : Singleton<NetReceiver>.Instance;
		((Action<Packet>)Delegate.CreateDelegate(typeof(Action<Packet>), receiver, handler.m_method))(pak);
	}

	/// <summary>
	/// A request went out on a sequenced connection: its reply is handled in turn.
	/// </summary>
	public void RequestPacket(Packet pak)
	{
		m_waitingRequests.Add(pak.m_packetType);
	}

	/// <summary>
	/// A packet came in on a sequenced connection. A reply to a waiting request is held for Update; any other
	/// packet (a push from the server) is handled at once.
	/// </summary>
	public void ReceivePacket(Packet pak)
	{
		if (m_waitingRequests.Contains(pak.m_packetType))
		{
			m_heldPackets.Add(pak);
		}
		else
		{
			HandlePacket(pak);
		}
	}

	/// <summary>
	/// Handles the held replies in the order their requests were sent, stopping at the first request whose
	/// reply has not come yet.
	/// </summary>
	public void Update()
	{
		while (m_waitingRequests.Count > 0)
		{
			Packet pak = m_heldPackets.Find(delegate(Packet held) { return held.m_packetType == m_waitingRequests[0]; });
			if (pak == null)
			{
				return;
			}
			m_heldPackets.Remove(pak);
			m_waitingRequests.RemoveAt(0);
			HandlePacket(pak);
		}
	}
}
