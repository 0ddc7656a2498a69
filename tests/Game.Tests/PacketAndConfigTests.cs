/*
 * Checks the client's packet layer and its config tables. PacketManager maps request opcodes to
 * reply types and serializers, and Packet.Parse turns an opcode and a protobuf body into a typed
 * reply. JobConfig is read both from the game's data and from a hand-built XML element.
 */
using System.IO;
using System.Security;
using ProtoBuf.Meta;
using rennotia;
using Xunit;

public class PacketAndConfigTests
{
	[Fact]
	public void ReplyTypesComeFromTheHandlersOfBothServers()
	{
		PacketManager packets = Singleton<PacketManager>.Instance;
		// One request opcode goes to each of the game server (GS) and login server (LS), whose
		// replies are listed by the same manager.
		Assert.Equal(typeof(GS2C_Fight_Port_Info_Res), packets.GetReplyType(PacketOpcode.C2GS_FIGHT_PORT_INFO_REQ));
		Assert.Equal(typeof(LS2C_Login_Challenge_Res), packets.GetReplyType(PacketOpcode.C2LS_LOGIN_CHALLENGE_REQ));
	}

	[Fact]
	public void AFrameIsParsedToItsRegisteredReplyAndAnUnknownOpcodeIsRejected()
	{
		PacketManager packets = Singleton<PacketManager>.Instance;
		GS2C_Fight_Port_Info_Res sent = new GS2C_Fight_Port_Info_Res();
		sent.errorCode = 10000;
		// The serializer type is created with Activator, so it needs a public parameterless
		// constructor.
		TypeModel model = (TypeModel)System.Activator.CreateInstance(packets.GetSerializerType(sent));
		MemoryStream body = new MemoryStream();
		model.Serialize(body, sent);

		// Serialize leaves the stream at its end, so it is rewound before each parse; the same
		// body is reused for the unknown opcode, for which Parse returns null.
		body.Position = 0;
		Packet packet = Packet.Parse(PacketOpcode.C2GS_FIGHT_PORT_INFO_REQ, body);
		Assert.Equal(PacketOpcode.C2GS_FIGHT_PORT_INFO_REQ, packet.m_packetType);
		Assert.Equal(10000, Assert.IsType<GS2C_Fight_Port_Info_Res>(packet.m_object).errorCode);

		body.Position = 0;
		Assert.Null(Packet.Parse((PacketOpcode)60000, body));
	}

	[Fact]
	public void ATableIsReadFromItsXmlAndAMissingAttributeKeepsItsDefault()
	{
		JobConfig.JobElement job;
		Assert.True(new DataTableManager().GetConfig<JobConfig>().GetItemElement(80101, out job));
		Assert.Equal(200, job.JobGetSalary);

		// The element holds only Job_ID, so JobGetSalary, JobIcon and JobNeedSubjectType1 show
		// their defaults: 0, null and -1.
		SecurityElement root = new SecurityElement("Items");
		SecurityElement item = new SecurityElement("Item");
		item.AddAttribute("Job_ID", "7");
		root.AddChild(item);
		JobConfig config = new JobConfig();
		Assert.True(config.Load(root));
		Assert.True(config.GetItemElement(7, out job));
		Assert.Equal(0, job.JobGetSalary);
		Assert.Null(job.JobIcon);
		Assert.Equal(-1, job.JobNeedSubjectType1);
	}
}
