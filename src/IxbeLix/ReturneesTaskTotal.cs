using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	/// <summary>
	/// Progress of one task of a returning player: its value and the activation state per prize step.
	/// </summary>
	[Serializable]
	public class ReturneesTaskTotal : TBase
	{
		private short _taskId;
		private int _value;
		private Dictionary<int, byte> _activeStatues;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool taskId;
			public bool value;
			public bool activeStatues;
		}

		public short TaskId
		{
			get
			{
				return this._taskId;
			}
			set
			{
				this.__isset.taskId = true;
				this._taskId = value;
			}
		}

		public int Value
		{
			get
			{
				return this._value;
			}
			set
			{
				this.__isset.value = true;
				this._value = value;
			}
		}

		public Dictionary<int, byte> ActiveStatues
		{
			get
			{
				return this._activeStatues;
			}
			set
			{
				this.__isset.activeStatues = true;
				this._activeStatues = value;
			}
		}

		public ReturneesTaskTotal()
		{
		}

		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				field = iprot.ReadFieldBegin();
				if (field.Type == TType.Stop)
				{
					break;
				}
				switch (field.ID)
				{
					case 1:
						if (field.Type == TType.I16)
						{
							TaskId = iprot.ReadI16();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							Value = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.Map)
						{
							{
								ActiveStatues = new Dictionary<int, byte>();
								TMap _map3 = iprot.ReadMapBegin();
								for (int _i3 = 0; _i3 < _map3.Count; ++_i3)
								{
									int _key3;
									byte _val3;
									_key3 = iprot.ReadI32();
									_val3 = iprot.ReadByte();
									ActiveStatues[_key3] = _val3;
								}
								iprot.ReadMapEnd();
							}
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					default:
						TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("ReturneesTaskTotal");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.taskId)
			{
				field.Name = "taskId";
				field.Type = TType.I16;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(TaskId);
				oprot.WriteFieldEnd();
			}
			if (__isset.value)
			{
				field.Name = "value";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Value);
				oprot.WriteFieldEnd();
			}
			if (__isset.activeStatues && ActiveStatues != null)
			{
				field.Name = "activeStatues";
				field.Type = TType.Map;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Byte, ActiveStatues.Count));
				foreach (int _iter4 in ActiveStatues.Keys)
				{
					oprot.WriteI32(_iter4);
					oprot.WriteByte(ActiveStatues[_iter4]);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
