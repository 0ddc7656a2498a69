using System;
using System.IO;
using ProtoBuf.Meta;

/// <summary>
/// One frame's content: its opcode and its message, a rennotia protobuf object.
/// </summary>
public class Packet
{
	public PacketOpcode m_packetType;
	public object m_object;

	public Packet(PacketOpcode packetType, object obj)
	{
		m_packetType = packetType;
		m_object = obj;
	}

	/// <summary>
	/// Reads a frame's body as the reply type registered for its opcode, through the serializer that knows
	/// that type, or protobuf-net's own runtime model when none does. An opcode with no handler gives null.
	/// An empty body is a message with every field at its default.
	/// </summary>
	public static Packet Parse(PacketOpcode packetType, MemoryStream stream)
	{
		Type replyType = Singleton<PacketManager>.Instance.GetReplyType(packetType);
		Type serializerType = replyType == null ? null : Singleton<PacketManager>.Instance.GetSerializerType(replyType);
		if (replyType == null)
		{
			return null;
		}
		TypeModel model = serializerType == null ? RuntimeTypeModel.Default : (TypeModel)Activator.CreateInstance(serializerType);
		return new Packet(packetType, model.Deserialize(stream, null, replyType) ?? Activator.CreateInstance(replyType));
	}
}
