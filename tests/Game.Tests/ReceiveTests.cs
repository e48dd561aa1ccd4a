using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using IxbeLix;
using Thrift.Protocol;
using Thrift.Transport;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// Every SC message class written after the first commit reads each field the server sends it.
	// The SC classes' Write only logs "This function is deleted.", so the frames are written here with
	// TBinaryProtocol: each wire property's field id is found from the class's own Read (a body holding that one
	// field under id k, read into a new instance, sets the property for one k only), then the whole message goes
	// from the loopback listener of NetworkLink through SocketClient's framing, SCMessageHelper and Read to where
	// ClientNetwork dispatches it, and must arrive as sent.
	public class ReceiveTests : IClassFixture<NetworkLink>
	{
		// Replies that no code of MessageType stands for (its numbering is the wire protocol, so none is made up),
		// whose handlers nothing registers: the returnee / recaller event of CallBackLogic (the SC side of
		// MessageTests' NoMessageType) and the skill replies of DanceGlobalModeSkillManager, PlayerOwnSkillMgr and
		// SelectSkill (no SKILL member). Their body is read as ThriftSCMessage.getContent reads it, without the socket.
		static readonly string[] NoMessageType =
		{
			"SCAddRecallerCodeMsg", "SCGetRecallTaskRewardMsg", "SCGetReturneesTaskRewardMsg", "SCGetReturneesTotalTaskRewardMsg",
			"SCGetReturnessGiftMsg", "SCPlayerRecallStatuesMsg", "SCRecallAndReturneesTaskUpdateMsg", "SCReqRecallerPannelMsg",
			"SCReqReturnessPannelMsg", "SCReturnessGiftInfoMsg", "SCDanceSkillAllMsg", "SCDanceSkillPowerUpdateMsg",
			"SCDanceSkillSpecialsMsg", "SCDanceSkillTriggerMsg", "SCRefreshRunningSkill", "SCUpdateRoomSkillMsg",
		};

		// A field id no message has: Read skips it.
		const short UnknownId = 999;

		private NetworkLink m_Link;
		private List<string> m_Faults = new List<string>();
		private Dictionary<Type, Dictionary<PropertyInfo, short>> m_Ids = new Dictionary<Type, Dictionary<PropertyInfo, short>>();

		public ReceiveTests(NetworkLink link)
		{
			m_Link = link;
			m_Link.Drain();
		}

		[Fact]
		public void EverySCMessageAddedAfterTheFirstCommit_ArrivesThroughTheReceivePathWithEachFieldRead()
		{
			List<Type> types = MessageTests.AddedMessages("SC");
			Assert.True(types.Count > 400, "classes found: " + types.Count);
			Dictionary<Type, short> codes = new Dictionary<Type, short>();
			foreach (MessageType code in Enum.GetValues(typeof(MessageType)))
			{
				TBase made = code.ToString().StartsWith("SC_") ? SCMessageHelper.createMessage((short)code) : null;
				if (made != null && !codes.ContainsKey(made.GetType()))
				{
					codes[made.GetType()] = (short)code;
				}
			}
			foreach (Type type in types)
			{
				if (!codes.ContainsKey(type) && !NoMessageType.Contains(type.Name))
				{
					m_Faults.Add(type.Name + ": no code that SCMessageHelper.createMessage creates it for");
					continue;
				}
				Check(type, codes.ContainsKey(type) ? codes[type] : (short)0);
			}
			Assert.True(m_Faults.Count == 0, m_Faults.Count + " faults:\n" + string.Join("\n", m_Faults));
		}

		// The whole message, every property set, and a field of an unknown id, sent as the server sends it.
		private void Check(Type type, short code)
		{
			TBase sent = (TBase)Activator.CreateInstance(type);
			foreach (PropertyInfo property in Ids(type).Keys)
			{
				property.SetValue(sent, MessageTests.Value(property.PropertyType, "", new List<KeyValuePair<string, string>>()));
			}
			TMemoryBuffer buffer = new TMemoryBuffer();
			TBinaryProtocol oprot = new TBinaryProtocol(buffer);
			oprot.WriteStructBegin(new TStruct(type.Name));
			oprot.WriteFieldBegin(new TField { Name = "unknown", Type = TType.String, ID = UnknownId });
			oprot.WriteString("unknown");
			oprot.WriteFieldEnd();
			WriteFields(oprot, type, sent);
			oprot.WriteStructEnd();

			TBase got = null;
			if (code == 0)
			{
				got = (TBase)Activator.CreateInstance(type);
				ClientThriftSerialize.DeSerialize(got, buffer.GetBuffer());
				Compare(type, sent, got, type.Name);
				return;
			}
			Dictionary<short, ClientNetwork.NetworkHandle> handlers = m_Link.Network.mNetWorkDic;
			ClientNetwork.NetworkHandle handler;
			bool registered = handlers.TryGetValue(code, out handler);
			handlers[code] = message => got = message;
			try
			{
				m_Link.SendFrame((MessageType)code, buffer.GetBuffer());
				FrameLoop.Run(() => got != null, 2f);
			}
			finally
			{
				if (registered)
				{
					handlers[code] = handler;
				}
				else
				{
					handlers.Remove(code);
				}
			}
			if (got == null || got.GetType() != type)
			{
				m_Faults.Add(type.Name + ": code " + code + " dispatched " + (got == null ? "nothing" : got.GetType().Name));
				return;
			}
			Compare(type, sent, got, type.Name);
		}

		// Each wire property's field id, found through the class's Read; a property no id fills is a fault.
		private Dictionary<PropertyInfo, short> Ids(Type type)
		{
			Dictionary<PropertyInfo, short> ids;
			if (m_Ids.TryGetValue(type, out ids))
			{
				return ids;
			}
			ids = m_Ids[type] = new Dictionary<PropertyInfo, short>();
			List<PropertyInfo> properties = MessageTests.WireProperties(type).ToList();
			foreach (PropertyInfo property in properties)
			{
				object value = MessageTests.Value(property.PropertyType, "", new List<KeyValuePair<string, string>>());
				List<short> filling = new List<short>();
				for (short k = 1; k <= 64; k++)
				{
					TBase copy = (TBase)Activator.CreateInstance(type);
					TMemoryBuffer buffer = new TMemoryBuffer();
					TBinaryProtocol oprot = new TBinaryProtocol(buffer);
					oprot.WriteStructBegin(new TStruct(type.Name));
					WriteField(oprot, property, k, value);
					oprot.WriteFieldStop();
					oprot.WriteStructEnd();
					try
					{
						copy.Read(new TBinaryProtocol(new TMemoryBuffer(buffer.GetBuffer())));
					}
					catch (Exception)
					{
						continue;
					}
					if (IsSet(copy, property))
					{
						filling.Add(k);
						foreach (PropertyInfo other in properties.Where(p => p != property && IsSet(copy, p)))
						{
							m_Faults.Add(type.Name + "." + property.Name + ": field id " + k + " fills " + other.Name + " too");
						}
					}
				}
				if (filling.Count != 1)
				{
					m_Faults.Add(type.Name + "." + property.Name + ": " + (filling.Count == 0 ? "no field id" : "field ids " + string.Join(", ", filling))
						+ " of type " + WireType(property.PropertyType) + " fill it");
					if (filling.Count == 0)
					{
						continue;
					}
				}
				ids[property] = filling[0];
			}
			return ids;
		}

		// The flag set, or a value other than a new instance has.
		private static bool IsSet(TBase message, PropertyInfo property)
		{
			FieldInfo isset = message.GetType().GetField("__isset");
			FieldInfo flag = isset == null ? null : isset.FieldType.GetFields().FirstOrDefault(f => f.Name.ToLowerInvariant() == property.Name.ToLowerInvariant());
			if (flag != null && (bool)flag.GetValue(isset.GetValue(message)))
			{
				return true;
			}
			object value = property.GetValue(message);
			return !Equals(value, property.GetValue(Activator.CreateInstance(message.GetType())));
		}

		private void WriteFields(TProtocol oprot, Type type, object message)
		{
			foreach (KeyValuePair<PropertyInfo, short> id in Ids(type))
			{
				object value = id.Key.GetValue(message);
				if (value != null)
				{
					WriteField(oprot, id.Key, id.Value, value);
				}
			}
			oprot.WriteFieldStop();
		}

		private void WriteField(TProtocol oprot, PropertyInfo property, short id, object value)
		{
			oprot.WriteFieldBegin(new TField { Name = property.Name, Type = WireType(property.PropertyType), ID = id });
			Write(oprot, property.PropertyType, value);
			oprot.WriteFieldEnd();
		}

		// The Thrift type of a property as the first commit's classes read it (a float as a double).
		private static TType WireType(Type type)
		{
			if (type == typeof(bool)) return TType.Bool;
			if (type == typeof(byte) || type == typeof(sbyte)) return TType.Byte;
			if (type == typeof(short)) return TType.I16;
			if (type == typeof(int) || type.IsEnum) return TType.I32;
			if (type == typeof(long)) return TType.I64;
			if (type == typeof(float) || type == typeof(double)) return TType.Double;
			if (type == typeof(string) || type == typeof(byte[])) return TType.String;
			if (typeof(TBase).IsAssignableFrom(type)) return TType.Struct;
			if (typeof(IDictionary).IsAssignableFrom(type)) return TType.Map;
			if (type.GetInterfaces().Any(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(ISet<>))) return TType.Set;
			if (typeof(IList).IsAssignableFrom(type)) return TType.List;
			throw new NotSupportedException(type.ToString());
		}

		private void Write(TProtocol oprot, Type type, object value)
		{
			switch (WireType(type))
			{
				case TType.Bool: oprot.WriteBool((bool)value); break;
				case TType.Byte: oprot.WriteByte(type == typeof(sbyte) ? unchecked((byte)(sbyte)value) : (byte)value); break;
				case TType.I16: oprot.WriteI16((short)value); break;
				case TType.I32: oprot.WriteI32(Convert.ToInt32(value)); break;
				case TType.I64: oprot.WriteI64((long)value); break;
				case TType.Double: oprot.WriteDouble(Convert.ToDouble(value)); break;
				case TType.String:
					if (value is string)
						oprot.WriteString((string)value);
					else
						oprot.WriteBinary((byte[])value);
					break;
				case TType.Struct:
					oprot.WriteStructBegin(new TStruct(type.Name));
					WriteFields(oprot, type, value);
					oprot.WriteStructEnd();
					break;
				case TType.Map:
					Type[] kv = type.GetGenericArguments();
					IDictionary map = (IDictionary)value;
					oprot.WriteMapBegin(new TMap(WireType(kv[0]), WireType(kv[1]), map.Count));
					foreach (DictionaryEntry entry in map)
					{
						Write(oprot, kv[0], entry.Key);
						Write(oprot, kv[1], entry.Value);
					}
					oprot.WriteMapEnd();
					break;
				case TType.Set:
				case TType.List:
					Type element = type.GetGenericArguments()[0];
					List<object> items = ((IEnumerable)value).Cast<object>().ToList();
					if (WireType(type) == TType.Set)
						oprot.WriteSetBegin(new TSet(WireType(element), items.Count));
					else
						oprot.WriteListBegin(new TList(WireType(element), items.Count));
					foreach (object item in items)
					{
						Write(oprot, element, item);
					}
					if (WireType(type) == TType.Set)
						oprot.WriteSetEnd();
					else
						oprot.WriteListEnd();
					break;
			}
		}

		// Deep: each field of a struct, each element of a list or set, each entry of a map.
		private void Compare(Type type, object sent, object got, string path)
		{
			if (got == null)
			{
				m_Faults.Add(path + ": not read (sent " + sent + ")");
			}
			else if (typeof(TBase).IsAssignableFrom(type))
			{
				foreach (PropertyInfo property in Ids(type).Keys)
				{
					Compare(property.PropertyType, property.GetValue(sent), property.GetValue(got), path + "." + property.Name);
				}
			}
			else if (sent is IDictionary)
			{
				IDictionary map = (IDictionary)got;
				foreach (DictionaryEntry entry in (IDictionary)sent)
				{
					Compare(type.GetGenericArguments()[1], entry.Value, map.Contains(entry.Key) ? map[entry.Key] : null, path + "[" + entry.Key + "]");
				}
				if (map.Count != ((IDictionary)sent).Count)
				{
					m_Faults.Add(path + ": " + map.Count + " entries read, " + ((IDictionary)sent).Count + " sent");
				}
			}
			else if (sent is IEnumerable && !(sent is string))
			{
				List<object> items = ((IEnumerable)got).Cast<object>().ToList();
				List<object> sentItems = ((IEnumerable)sent).Cast<object>().ToList();
				if (items.Count != sentItems.Count)
				{
					m_Faults.Add(path + ": " + items.Count + " elements read, " + sentItems.Count + " sent");
					return;
				}
				Type element = type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0];
				for (int i = 0; i < items.Count; i++)
				{
					Compare(element, sentItems[i], items[i], path + "[" + i + "]");
				}
			}
			else if (!sent.Equals(got))
			{
				m_Faults.Add(path + ": read " + got + ", sent " + sent);
			}
		}
	}
}
