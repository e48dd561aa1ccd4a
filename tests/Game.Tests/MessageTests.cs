using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using IxbeLix;
using Thrift.Protocol;
using Thrift.Transport;
using Xunit;

namespace Game.Tests
{
	// Every CS message class written after the first commit puts each set field on the wire, sent through
	// ClientNetwork.StartSendMsg (its own framing) to the loopback listener of NetworkLink. The CS classes' Read only
	// logs "This function is deleted.", so the frame is read with the server's ThriftJson.Describe. The classes of
	// NoMessageType can't be sent (getMessageType throws): their body is written to memory by the serialization
	// StartSendMsg uses for it (ThriftCSMessage.Encode: ClientThriftSerialize.Serialize) and checked the same way.
	public class MessageTests : IClassFixture<NetworkLink>
	{
		// Senders whose message MessageType has no member for (its numbering is the wire protocol, so none is
		// made up): the returnee / recaller event of CallBackLogic (neither these requests nor its SC replies
		// are in the enum), the robot requests of RobotMgr and the skill requests of SelectSkill and
		// PlayerOwnSkillManager (no ROBOT or SKILL member). Their Write is checked without the send.
		static readonly string[] NoMessageType =
		{
			"CSAddRecallerCodeMsg", "CSGetRecallTaskRewardMsg", "CSGetReturneesTaskRewardMsg", "CSGetReturneesTotalTaskRewardMsg",
			"CSGetReturnessGiftMsg", "CSReqRecallerPannelMsg", "CSReqReturnessPannelMsg", "CSReqRobotCreateRoom",
			"CSReqRobotJoinRoom", "CSPlayerReleaseSkillMsg", "CSSetRoomSkillMsg",
		};

		private NetworkLink m_Link;
		private static int s_Next;
		private byte[] m_Frame;

		public MessageTests(NetworkLink link)
		{
			m_Link = link;
			m_Link.Drain();
		}

		[Fact]
		public void EveryCSMessageAddedAfterTheFirstCommit_PutsEachSetFieldOnTheWire()
		{
			List<Type> types = AddedMessages("CS");
			Assert.True(types.Count > 150, "classes found: " + types.Count);
			List<string> faults = new List<string>();
			foreach (Type type in types)
			{
				Check(type, faults);
			}
			Assert.True(faults.Count == 0, faults.Count + " faults:\n" + string.Join("\n", faults));
		}

		private void Check(Type type, List<string> faults)
		{
			TBase full = (TBase)Activator.CreateInstance(type);
			Dictionary<PropertyInfo, object> values = new Dictionary<PropertyInfo, object>();
			Dictionary<PropertyInfo, List<KeyValuePair<string, string>>> leaves = new Dictionary<PropertyInfo, List<KeyValuePair<string, string>>>();
			foreach (PropertyInfo property in WireProperties(type))
			{
				List<KeyValuePair<string, string>> own = new List<KeyValuePair<string, string>>();
				values[property] = Value(property.PropertyType, type.Name + "." + property.Name, own);
				leaves[property] = own;
				property.SetValue(full, values[property]);
			}
			string description;
			try
			{
				description = Send(full);
			}
			catch (KeyNotFoundException)
			{
				faults.Add(type.Name + ": no MessageType member (getMessageType throws)");
				return;
			}
			catch (Exception e)
			{
				faults.Add(type.Name + ": Write throws " + e.GetType().Name + " " + e.Message);
				return;
			}
			if (description.Contains(" <"))
			{
				faults.Add(type.Name + ": the frame does not decode: " + description);
				return;
			}
			foreach (PropertyInfo property in leaves.Keys)
			{
				foreach (string path in Missing(leaves[property], description))
				{
					faults.Add(path + ": not on the wire with all fields set: " + description);
				}
			}

			// Each field alone: its value under one field id of its own.
			Dictionary<int, string> ids = new Dictionary<int, string>();
			foreach (PropertyInfo property in leaves.Keys)
			{
				TBase single = (TBase)Activator.CreateInstance(type);
				property.SetValue(single, values[property]);
				string alone = Send(single);
				List<KeyValuePair<int, string>> holding = alone.Contains(" <") ? new List<KeyValuePair<int, string>>()
					: TopFields(alone).Where(f => Missing(leaves[property], ":" + f.Value).Count == 0).ToList();
				if (holding.Count != 1)
				{
					foreach (string path in Missing(leaves[property], alone).DefaultIfEmpty(type.Name + "." + property.Name))
					{
						faults.Add(path + ": not on the wire when set alone: " + alone);
					}
					continue;
				}
				int id = holding[0].Key;
				if (ids.ContainsKey(id))
				{
					faults.Add(type.Name + "." + property.Name + ": written under field id " + id + ", as " + ids[id] + " is");
				}
				ids[id] = property.Name;

				// A struct field (or a list of them) read back with the struct's own Read writes the same fields again.
				Type element = property.PropertyType.IsGenericType ? property.PropertyType.GetGenericArguments()[0] : property.PropertyType;
				if (typeof(TBase).IsAssignableFrom(element) && (element == property.PropertyType || typeof(IList).IsAssignableFrom(property.PropertyType)))
				{
					string again = ReadBack(m_Frame, id, element, element != property.PropertyType);
					if (again != null && again != holding[0].Value)
					{
						faults.Add(type.Name + "." + property.Name + ": " + element.Name + ".Read gives " + again + " for " + holding[0].Value);
					}
				}
			}
		}

		// The field of the frame read with the struct's Read and written again; null where that Read reads nothing.
		private static string ReadBack(byte[] frame, int id, Type element, bool list)
		{
			TBinaryProtocol iprot = new TBinaryProtocol(new TMemoryBuffer(frame.Skip(4).ToArray()));
			iprot.ReadStructBegin();
			for (TField field = iprot.ReadFieldBegin(); field.ID != id; field = iprot.ReadFieldBegin())
			{
				TProtocolUtil.Skip(iprot, field.Type);
				iprot.ReadFieldEnd();
			}
			int count = list ? iprot.ReadListBegin().Count : 1;
			List<string> texts = new List<string>();
			for (int i = 0; i < count; i++)
			{
				TBase copy = (TBase)Activator.CreateInstance(element);
				try
				{
					copy.Read(iprot);
				}
				catch (Exception e)
				{
					return e.GetType().Name + " " + e.Message;
				}
				TMemoryBuffer buffer = new TMemoryBuffer();
				copy.Write(new TBinaryProtocol(buffer));
				texts.Add(ThriftJson.Describe(buffer.GetBuffer(), 0));
			}
			string text = list ? "[" + string.Join(",", texts) + "]" : texts[0];
			return text == "{ }" || text == "[{ }]" ? null : text;
		}

		// Sends through the program's send path and reads the frame as it arrived.
		private string Send(TBase message)
		{
			if (NoMessageType.Contains(message.GetType().Name))
			{
				m_Frame = new byte[4].Concat(ClientThriftSerialize.Serialize(message)).ToArray();
				return ThriftJson.Describe(m_Frame, 4);
			}
			m_Link.Network.StartSendMsg(message);
			byte[] frame = m_Frame = m_Link.ReceiveFrame();
			Assert.Equal(frame.Length, (frame[0] << 8) | frame[1]);
			Assert.Equal(CSMessageHelper.getMessageType(message.GetType()), (short)((frame[2] << 8) | frame[3]));
			return ThriftJson.Describe(frame, 4);
		}

		// The properties that stand for wire fields: those with a flag of the same name in the class's Isset.
		internal static IEnumerable<PropertyInfo> WireProperties(Type type)
		{
			FieldInfo isset = type.GetField("__isset");
			HashSet<string> flags = isset == null ? null : new HashSet<string>(isset.FieldType.GetFields().Select(f => f.Name.ToLowerInvariant()));
			return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
				.Where(p => p.CanWrite && (flags == null || flags.Contains(p.Name.ToLowerInvariant())));
		}

		// A value of the type that is not its default and differs from the other values of the message (lists
		// with one element, structs filled the same way); each leaf goes into leaves as the text Describe shows.
		internal static object Value(Type type, string path, List<KeyValuePair<string, string>> leaves)
		{
			int n = ++s_Next;
			object value;
			string text;
			if (type == typeof(bool)) { value = true; text = "True"; }
			else if (type == typeof(byte)) { value = (byte)(10 + n % 200); text = value.ToString(); }
			else if (type == typeof(sbyte)) { value = (sbyte)(10 + n % 100); text = value.ToString(); }
			else if (type == typeof(short)) { value = (short)(1000 + n); text = value.ToString(); }
			else if (type == typeof(int)) { value = 100000 + n; text = value.ToString(); }
			else if (type == typeof(long)) { value = 10000000000L + n; text = value.ToString(); }
			else if (type == typeof(float)) { value = 1000.5f + n; text = ((double)(float)value).ToString(); }
			else if (type == typeof(double)) { value = 100000.25 + n; text = value.ToString(); }
			else if (type == typeof(string)) { value = "s" + n; text = "\"s" + n + "\""; }
			else if (type == typeof(byte[])) { value = Encoding.UTF8.GetBytes("b" + n); text = "\"b" + n + "\""; }
			else if (type.IsEnum)
			{
				Array all = Enum.GetValues(type);
				value = all.Cast<object>().FirstOrDefault(v => Convert.ToInt64(v) != 0) ?? all.GetValue(0);
				text = Convert.ToInt64(value).ToString();
			}
			else if (typeof(TBase).IsAssignableFrom(type))
			{
				value = Activator.CreateInstance(type);
				foreach (PropertyInfo property in WireProperties(type))
				{
					property.SetValue(value, Value(property.PropertyType, path + "." + property.Name, leaves));
				}
				return value;
			}
			else if (type.IsGenericType && typeof(IDictionary).IsAssignableFrom(type))
			{
				IDictionary map = (IDictionary)Activator.CreateInstance(type);
				map.Add(Value(type.GetGenericArguments()[0], path + "[key]", leaves), Value(type.GetGenericArguments()[1], path + "[value]", leaves));
				return map;
			}
			else if (type.IsGenericType && type.GetMethod("Add") != null)
			{
				value = Activator.CreateInstance(type);
				type.GetMethod("Add").Invoke(value, new object[] { Value(type.GetGenericArguments()[0], path + "[0]", leaves) });
				return value;
			}
			else
			{
				throw new NotSupportedException(path + ": " + type);
			}
			leaves.Add(new KeyValuePair<string, string>(path, text));
			return value;
		}

		// The paths of the expected leaves that the description does not hold (each leaf shown once counts once).
		private static List<string> Missing(List<KeyValuePair<string, string>> expected, string description)
		{
			List<string> shown = Regex.Matches(description, "(?<=[:\\[,{>])(\"[^\"]*\"|True|False|-?[0-9][0-9.E+-]*)").Select(m => m.Value).ToList();
			List<string> missing = new List<string>();
			foreach (KeyValuePair<string, string> leaf in expected)
			{
				if (!shown.Remove(leaf.Value))
				{
					missing.Add(leaf.Key);
				}
			}
			return missing;
		}

		// The top-level fields of a description "{ id:value id:value }".
		private static List<KeyValuePair<int, string>> TopFields(string description)
		{
			List<KeyValuePair<int, string>> fields = new List<KeyValuePair<int, string>>();
			int depth = 0;
			int start = -1;
			bool quoted = false;
			for (int i = 0; i < description.Length; i++)
			{
				char c = description[i];
				if (quoted || c == '"')
				{
					quoted = c == '"' ? !quoted : quoted;
					continue;
				}
				depth += c == '{' || c == '[' ? 1 : c == '}' || c == ']' ? -1 : 0;
				if (depth == 1 && c == ' ')
				{
					if (start >= 0 && i > start)
					{
						string field = description.Substring(start, i - start);
						int colon = field.IndexOf(':');
						fields.Add(new KeyValuePair<int, string>(int.Parse(field.Substring(0, colon)), field.Substring(colon + 1)));
					}
					start = i + 1;
				}
			}
			return fields;
		}

		// The classes of src/IxbeLix named with the prefix (CS, SC) whose files came after the first (root) commit.
		internal static List<Type> AddedMessages(string prefix)
		{
			string roots = string.Join(" ", Git("rev-list --max-parents=0 HEAD").Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(r => "^" + r.Trim()));
			List<Type> types = new List<Type>();
			foreach (string file in Git("log --diff-filter=A --name-only --format= HEAD " + roots + " -- src/IxbeLix").Split('\n'))
			{
				string name = Path.GetFileNameWithoutExtension(file.Trim());
				Type type = typeof(CSMessageHelper).Assembly.GetType("IxbeLix." + name);
				if (name.StartsWith(prefix) && type != null && typeof(TBase).IsAssignableFrom(type) && !types.Contains(type))
				{
					types.Add(type);
				}
			}
			return types;
		}

		private static string Git(string args)
		{
			Process git = Process.Start(new ProcessStartInfo("git", "-C \"" + Session.Root + "\" " + args) { RedirectStandardOutput = true });
			string output = git.StandardOutput.ReadToEnd();
			git.WaitForExit();
			return output;
		}
	}
}
