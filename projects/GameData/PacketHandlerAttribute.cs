using System;

/// <summary>
/// Marks a NetReceiver method as the handler of one opcode's reply and names the message type the reply's
/// body is read as. PacketManager gathers these the first time it is used.
/// </summary>
[AttributeUsage(AttributeTargets.Method)]
public class PacketHandlerAttribute : Attribute
{
	public PacketOpcode m_opcode;
	public Type m_replyType;

	public PacketHandlerAttribute(PacketOpcode opcode, Type replyType)
	{
		m_opcode = opcode;
		m_replyType = replyType;
	}

	public PacketHandlerAttribute(int opcode, Type replyType) : this((PacketOpcode)opcode, replyType)
	{
	}
}
