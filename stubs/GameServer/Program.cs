// Plain stand-in of the game's server, not a game server: it computes no game rule. It listens on 127.0.0.1,
// serves the data folder over HTTP (a table asked for as X.bytes is written as Thrift bytes from its readable
// description X.json), logs each client message with its fields, answers CS_CLIENT_PING with SC_SERVER_PING,
// and answers any other request with the replies that the reply files name for its type (a later file's entry
// takes the place of an earlier one's):
//   { "CS_USER_PASSWD": [ { "type": "SC_USER_INFO", "fields": [ { "id": 1, "type": "i32", "value": 7 } ] } ] }
// A reply with "when" is sent only if the request's logged fields hold that text ("when": "{ 1:1 }").
// It also stores posted pictures, in the picture server's place: the file parts of a multipart form POSTed to any
// address under the data folder's are kept in memory under their file names (nothing is written to the folder), and
// a later GET of an address ending in such a name, with no data file there, answers the bytes kept.
// Usage: GameServer <socket port> <http port> <data folder> <reply file> [<reply file> ...]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;
using IxbeLix;

public static class Program
{
	static string s_DataDir;
	static readonly Dictionary<string, JsonElement> s_Replies = new Dictionary<string, JsonElement>();
	static readonly Dictionary<string, byte[]> s_Uploads = new Dictionary<string, byte[]>();

	public static void Main(string[] args)
	{
		if (args.Length < 4)
		{
			Console.WriteLine("usage: GameServer <socket port> <http port> <data folder> <reply file> [<reply file> ...]");
			Environment.Exit(2);
		}
		s_DataDir = Path.GetFullPath(args[2]);
		for (int i = 3; i < args.Length; i++)
		{
			foreach (JsonProperty entry in JsonDocument.Parse(File.ReadAllText(args[i])).RootElement.EnumerateObject())
			{
				s_Replies[entry.Name] = entry.Value;
			}
		}

		HttpListener http = new HttpListener();
		http.Prefixes.Add("http://127.0.0.1:" + args[1] + "/");
		http.Start();
		new Thread(() => ServeHttp(http)) { IsBackground = true }.Start();

		TcpListener socket = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
		socket.Start();
		Log("listening on 127.0.0.1:" + args[0] + " (socket) and 127.0.0.1:" + args[1] + " (http), data " + s_DataDir);
		while (true)
		{
			TcpClient client = socket.AcceptTcpClient();
			new Thread(() => ServeClient(client)) { IsBackground = true }.Start();
		}
	}

	static void Log(string line)
	{
		Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + line);
	}

	static void ServeHttp(HttpListener http)
	{
		while (true)
		{
			HttpListenerContext context = http.GetContext();
			string path = Path.GetFullPath(Path.Combine(s_DataDir, Uri.UnescapeDataString(context.Request.Url.AbsolutePath).TrimStart('/')));
			byte[] bytes = null;
			string description = Path.ChangeExtension(path, ".json");
			if (context.Request.HttpMethod == "POST")
			{
				int stored = path.StartsWith(s_DataDir) ? StoreUploads(context.Request) : 0;
				Log("http POST " + context.Request.Url.AbsolutePath + (stored == 0 ? " 404" : " " + stored + " bytes"));
				context.Response.StatusCode = stored == 0 ? 404 : 200;
				context.Response.Close();
				continue;
			}
			if (path.StartsWith(s_DataDir) && File.Exists(path))
			{
				bytes = File.ReadAllBytes(path);
			}
			else if (path.StartsWith(s_DataDir) && path.EndsWith(".bytes") && File.Exists(description))
			{
				bytes = ThriftJson.EncodeFile(JsonDocument.Parse(File.ReadAllText(description)).RootElement);
			}
			else if (path.StartsWith(s_DataDir))
			{
				s_Uploads.TryGetValue(Path.GetFileName(path), out bytes);
			}
			Log("http " + context.Request.Url.AbsolutePath + (bytes == null ? " 404" : " " + bytes.Length + " bytes"));
			context.Response.StatusCode = bytes == null ? 404 : 200;
			if (bytes != null)
			{
				context.Response.OutputStream.Write(bytes, 0, bytes.Length);
			}
			context.Response.Close();
		}
	}

	// Keeps each file part of a multipart form post under its file name; answers the bytes kept.
	static int StoreUploads(HttpListenerRequest request)
	{
		Match boundary = Regex.Match(request.ContentType ?? "", "boundary=\"?([^\";]+)", RegexOptions.IgnoreCase);
		if (!boundary.Success)
		{
			return 0;
		}
		MemoryStream posted = new MemoryStream();
		request.InputStream.CopyTo(posted);
		string body = Encoding.Latin1.GetString(posted.ToArray());
		string delimiter = "\r\n--" + boundary.Groups[1].Value;
		int stored = 0;
		for (int part = body.IndexOf(delimiter.Substring(2)); part >= 0; )
		{
			int end = body.IndexOf(delimiter, part);
			int head = body.IndexOf("\r\n\r\n", part);
			if (end < 0 || head < 0 || head > end)
			{
				break;
			}
			Match name = Regex.Match(body.Substring(part, head - part), "filename=\"([^\"]+)\"", RegexOptions.IgnoreCase);
			if (name.Success)
			{
				byte[] data = Encoding.Latin1.GetBytes(body.Substring(head + 4, end - head - 4));
				s_Uploads[Path.GetFileName(name.Groups[1].Value)] = data;
				stored += data.Length;
			}
			part = end + 2;
		}
		return stored;
	}

	static void ServeClient(TcpClient client)
	{
		Log("client connected");
		NetworkStream stream = client.GetStream();
		byte[] head = new byte[4];
		try
		{
			while (ReadAll(stream, head, 4))
			{
				int length = (head[0] << 8) | head[1];
				MessageType type = (MessageType)((head[2] << 8) | head[3]);
				byte[] frame = new byte[length];
				Array.Copy(head, frame, 4);
				if (!ReadAll(stream, frame, length - 4, 4))
				{
					break;
				}
				string fields = ThriftJson.Describe(frame, 4);
				Log("recv " + type + " " + fields);
				if (type == MessageType.CS_CLIENT_PING)
				{
					Send(stream, MessageType.SC_SERVER_PING, new byte[] { 0 });
				}
				else if (s_Replies.TryGetValue(type.ToString(), out JsonElement replies))
				{
					foreach (JsonElement reply in replies.EnumerateArray())
					{
						if (reply.TryGetProperty("when", out JsonElement when) && !fields.Contains(when.GetString()))
						{
							continue;
						}
						Send(stream, Enum.Parse<MessageType>(reply.GetProperty("type").GetString()), ThriftJson.Encode(reply.GetProperty("fields")));
					}
				}
			}
		}
		catch (IOException)
		{
		}
		Log("client left");
		client.Close();
	}

	static bool ReadAll(NetworkStream stream, byte[] buffer, int count, int offset = 0)
	{
		for (int got = 0; got < count; )
		{
			int n = stream.Read(buffer, offset + got, count - got);
			if (n <= 0)
			{
				return false;
			}
			got += n;
		}
		return true;
	}

	static void Send(NetworkStream stream, MessageType type, byte[] body)
	{
		int length = 4 + body.Length;
		byte[] frame = new byte[length];
		frame[0] = (byte)(length >> 8);
		frame[1] = (byte)length;
		frame[2] = (byte)((int)type >> 8);
		frame[3] = (byte)type;
		Array.Copy(body, 0, frame, 4, body.Length);
		stream.Write(frame, 0, length);
		Log("send " + type + " " + ThriftJson.Describe(frame, 4));
	}
}
