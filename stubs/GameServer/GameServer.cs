// Stand-in for the game's login and game servers: not the real server, only what lets the client run.
// It reads the client's frames (2-byte little-endian length including the 4-byte header, 2-byte opcode,
// protobuf body), decodes them with the project's own serializers, and answers each request with the
// reply type that the client registers for that opcode: errorCode 10000, the rest filled from
// <data folder>/<ReplyType>.json (which may set its own errorCode), then the request's same-named fields.
// Replies listed in <data folder>/Pushes.json follow a request unasked, as the server's own pushes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using ProtoBuf.Meta;

public class GameServer : IDisposable
{
	private static readonly JsonSerializerOptions JsonOptions = new JsonSerializerOptions
	{
		PreferredObjectCreationHandling = JsonObjectCreationHandling.Populate,
		PropertyNameCaseInsensitive = true,
		ReadCommentHandling = JsonCommentHandling.Skip
	};

	private readonly string m_dataFolder;
	private readonly TcpListener[] m_listeners;

	public int LoginPort { get { return ((IPEndPoint)m_listeners[0].LocalEndpoint).Port; } }
	public int GamePort { get { return ((IPEndPoint)m_listeners[1].LocalEndpoint).Port; } }

	// Port 0 takes a free port.
	public GameServer(string dataFolder, int loginPort, int gamePort)
	{
		m_dataFolder = dataFolder;
		m_listeners = new TcpListener[] { new TcpListener(IPAddress.Loopback, loginPort), new TcpListener(IPAddress.Loopback, gamePort) };
		foreach (TcpListener listener in m_listeners)
		{
			listener.Start();
			TcpListener l = listener;
			Task.Run(() => AcceptLoop(l));
		}
	}

	private async Task AcceptLoop(TcpListener listener)
	{
		while (true)
		{
			TcpClient client;
			try
			{
				client = await listener.AcceptTcpClientAsync();
			}
			catch (Exception)
			{
				return;
			}
			// Each connection reads on a thread of its own, so blocked reads leave the pool free.
			Task.Factory.StartNew(() => Serve(client), TaskCreationOptions.LongRunning);
		}
	}

	private void Serve(TcpClient client)
	{
		using (client)
		{
			NetworkStream stream = client.GetStream();
			byte[] header = new byte[4];
			try
			{
				while (ReadFully(stream, header))
				{
					int size = (header[0] | header[1] << 8) - 4;
					int opcode = header[2] | header[3] << 8;
					byte[] body = new byte[Math.Max(size, 0)];
					if (!ReadFully(stream, body))
					{
						return;
					}
					byte[] frame = Answer((PacketOpcode)opcode, body);
					if (frame != null)
					{
						stream.Write(frame, 0, frame.Length);
					}
					foreach (PacketOpcode push in Pushes((PacketOpcode)opcode))
					{
						frame = Answer(push, null);
						if (frame != null)
						{
							stream.Write(frame, 0, frame.Length);
						}
					}
				}
			}
			catch (Exception e)
			{
				Console.Error.WriteLine("server: connection closed: " + e.Message);
			}
		}
	}

	private static bool ReadFully(Stream stream, byte[] buffer)
	{
		int read = 0;
		while (read < buffer.Length)
		{
			int n = stream.Read(buffer, read, buffer.Length - read);
			if (n <= 0)
			{
				return false;
			}
			read += n;
		}
		return true;
	}

	// The reply frames for one request, or null when the client registers no reply for the opcode.
	public byte[] Answer(PacketOpcode opcode, byte[] body)
	{
		Type replyType = Singleton<PacketManager>.Instance.GetReplyType(opcode);
		if (replyType == null)
		{
			Console.Error.WriteLine("server: no reply registered for " + opcode);
			return null;
		}
		string file = Path.Combine(m_dataFolder, replyType.FullName.Replace("rennotia.", "").Replace('+', '.') + ".json");
		// A request with a field of a given value may have its own answer, <Reply>.<field>=<value>.json (the
		// task that follows a completed task).
		object request = body == null ? null : ReadRequest(replyType, body);
		foreach (PropertyInfo field in request == null ? new PropertyInfo[0] : request.GetType().GetProperties())
		{
			string own = Path.ChangeExtension(file, null) + "." + field.Name + "=" + field.GetValue(request) + ".json";
			if (File.Exists(own))
			{
				file = own;
			}
		}
		string text = File.Exists(file) ? File.ReadAllText(file) : null;
		// A data file holding a list answers with one reply per element, in order (the store's commodity
		// lists, one reply for each payPoint).
		if (text != null && text.TrimStart().StartsWith("["))
		{
			MemoryStream frames = new MemoryStream();
			foreach (JsonElement element in JsonDocument.Parse(text, new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip }).RootElement.EnumerateArray())
			{
				byte[] one = Frame(opcode, replyType, element.GetRawText(), body);
				frames.Write(one, 0, one.Length);
			}
			return frames.ToArray();
		}
		return Frame(opcode, replyType, text, body);
	}

	private byte[] Frame(PacketOpcode opcode, Type replyType, string text, byte[] body)
	{
		object reply = Activator.CreateInstance(replyType);
		SetMember(reply, "errorCode", 10000);
		if (text != null)
		{
			reply = JsonSerializer.Deserialize(text, replyType, JsonOptions) ?? reply;
			if (!text.Contains("\"errorCode\""))
			{
				SetMember(reply, "errorCode", 10000);
			}
		}
		// A push (body null) answers no request, so nothing is copied from one.
		object request = body == null ? null : ReadRequest(replyType, body);
		if (request != null)
		{
			CopySameNamed(request, reply);
		}
		MemoryStream ms = new MemoryStream();
		ModelFor(replyType).Serialize(ms, reply);
		byte[] frame = new byte[ms.Length + 4];
		frame[0] = (byte)frame.Length;
		frame[1] = (byte)(frame.Length >> 8);
		frame[2] = (byte)(int)opcode;
		frame[3] = (byte)((int)opcode >> 8);
		ms.Position = 0;
		ms.Read(frame, 4, (int)ms.Length);
		return frame;
	}

	// What the server sends unasked after answering a request (the role's girls and bags after entering the
	// game): <data folder>/Pushes.json maps a request opcode to the opcodes whose replies follow it.
	private PacketOpcode[] Pushes(PacketOpcode opcode)
	{
		string file = Path.Combine(m_dataFolder, "Pushes.json");
		Dictionary<string, PacketOpcode[]> pushes = File.Exists(file) ? JsonSerializer.Deserialize<Dictionary<string, PacketOpcode[]>>(File.ReadAllText(file), PushOptions) : null;
		PacketOpcode[] list;
		return pushes != null && pushes.TryGetValue(opcode.ToString(), out list) ? list : new PacketOpcode[0];
	}

	private static readonly JsonSerializerOptions PushOptions = new JsonSerializerOptions { Converters = { new JsonStringEnumConverter() } };

	// The request that goes with a reply is named like it: GS2C_X_Res / C2GS_X_Req, LS2C_X_Res / C2LS_X_Req.
	private static object ReadRequest(Type replyType, byte[] body)
	{
		string name = replyType.Name;
		if (!name.EndsWith("_Res") || replyType.IsNested)
		{
			return null;
		}
		name = name.Substring(0, name.Length - 4).Replace("GS2C_", "C2GS_").Replace("LS2C_", "C2LS_") + "_Req";
		// Some names differ in case only (GS2C_Job_speed_Res, C2GS_Job_Speed_Req).
		Type requestType = replyType.Assembly.GetType("rennotia." + name, false, true);
		if (requestType == null)
		{
			return null;
		}
		try
		{
			return ModelFor(requestType).Deserialize(new MemoryStream(body), null, requestType);
		}
		catch (Exception)
		{
			return null;
		}
	}

	private static TypeModel ModelFor(Type type)
	{
		Type model = Singleton<PacketManager>.Instance.GetSerializerType(type);
		return model == null ? RuntimeTypeModel.Default : (TypeModel)Activator.CreateInstance(model);
	}

	private static void CopySameNamed(object from, object to)
	{
		foreach (PropertyInfo source in from.GetType().GetProperties())
		{
			// Some names differ in case only (the request's Job_Id, the reply's job_Id).
			PropertyInfo target = to.GetType().GetProperty(source.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
			if (target == null || target.PropertyType != source.PropertyType || source.Name == "errorCode")
			{
				continue;
			}
			object value = source.GetValue(from);
			// A request's -1 or empty text asks for the server's own value (e.g. the current outfit): the data's stands.
			if (value is string text && text.Length == 0 || value is int i && i == -1 || value is long l && l == -1)
			{
				continue;
			}
			if (target.CanWrite)
			{
				target.SetValue(to, value);
			}
			else if (value is IList items && items.Count > 0)
			{
				IList list = (IList)target.GetValue(to);
				list.Clear();
				foreach (object item in items)
				{
					list.Add(item);
				}
			}
		}
	}

	private static void SetMember(object obj, string name, int value)
	{
		PropertyInfo prop = obj.GetType().GetProperty(name);
		if (prop != null && prop.CanWrite && prop.PropertyType == typeof(int))
		{
			prop.SetValue(obj, value);
		}
	}

	public void Dispose()
	{
		foreach (TcpListener listener in m_listeners)
		{
			listener.Stop();
		}
	}
}
