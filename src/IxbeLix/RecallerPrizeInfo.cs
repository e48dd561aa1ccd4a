/*
 * Holds a dictionary of RecallerSubPrizeInfo keyed by int, along with several scalar values, and
 * moves them through a Thrift protocol. The map is field 1, with I32 keys and struct values. Read
 * builds the dictionary entry by entry: it reads each key, then lets a new RecallerSubPrizeInfo
 * read its own value. Write emits a map header with the current count, followed by the key/value
 * pairs. Setters mark __isset, and Write sends only marked fields; the map is sent only when it is
 * also non-null.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class RecallerPrizeInfo : TBase
	{
		/// <summary>
		/// Keys are unique within the dictionary. The order of entries on the wire follows the
		/// dictionary's enumeration, which is not guaranteed to be sorted by key.
		/// </summary>
		private Dictionary<int, RecallerSubPrizeInfo> _prizeMap;
		private int _dscId;
		private int _value;
		private float _maxValue;
		private short _taskId;
		private int _taskType;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool prizeMap;
			public bool dscId;
			public bool value;
			public bool maxValue;
			public bool taskId;
			public bool taskType;
		}

		public Dictionary<int, RecallerSubPrizeInfo> PrizeMap
		{
			get
			{
				return this._prizeMap;
			}
			set
			{
				this.__isset.prizeMap = true;
				this._prizeMap = value;
			}
		}

		public int DscId
		{
			get
			{
				return this._dscId;
			}
			set
			{
				this.__isset.dscId = true;
				this._dscId = value;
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

		public float MaxValue
		{
			get
			{
				return this._maxValue;
			}
			set
			{
				this.__isset.maxValue = true;
				this._maxValue = value;
			}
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

		public int TaskType
		{
			get
			{
				return this._taskType;
			}
			set
			{
				this.__isset.taskType = true;
				this._taskType = value;
			}
		}

		public RecallerPrizeInfo()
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
						if (field.Type == TType.Map)
						{
							// A new dictionary replaces any previous one, so repeated reads do not
							// merge entries.
							PrizeMap = new Dictionary<int, RecallerSubPrizeInfo>();
							TMap _map0 = iprot.ReadMapBegin();
							for (int _i0 = 0; _i0 < _map0.Count; ++_i0)
							{
								int _key0 = iprot.ReadI32();
								RecallerSubPrizeInfo _val0 = new RecallerSubPrizeInfo();
								_val0.Read(iprot);
								// The indexer stores the entry rather than Add. If the wire
								// repeats a key, say 7 twice, the later value replaces the earlier
								// one instead of throwing, and the dictionary ends up one entry
								// short of the header count.
								PrizeMap[_key0] = _val0;
							}
							iprot.ReadMapEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							DscId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							Value = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.Double)
						{
							// The wire carries a double, but the field is a float, so Read narrows
							// the value. A wire value of 0.1 becomes the float nearest 0.1, and
							// Write later sends that float widened back to double, not the
							// original double.
							MaxValue = (float)iprot.ReadDouble();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.I16)
						{
							// TaskId is 16 bits on both sides, so it holds -32768 to 32767.
							TaskId = iprot.ReadI16();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.I32)
						{
							TaskType = iprot.ReadI32();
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
			TStruct struc = new TStruct("RecallerPrizeInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (PrizeMap != null && __isset.prizeMap)
			{
				field.Name = "prizeMap";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The header count is PrizeMap.Count at this moment. Each pair is then written as
				// an I32 key followed by the value struct, the order Read expects.
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, PrizeMap.Count));
				foreach (KeyValuePair<int, RecallerSubPrizeInfo> _iter0 in PrizeMap)
				{
					oprot.WriteI32(_iter0.Key);
					_iter0.Value.Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			if (__isset.dscId)
			{
				field.Name = "dscId";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(DscId);
				oprot.WriteFieldEnd();
			}
			if (__isset.value)
			{
				field.Name = "value";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Value);
				oprot.WriteFieldEnd();
			}
			if (__isset.maxValue)
			{
				field.Name = "maxValue";
				field.Type = TType.Double;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				// The float is widened to double here, and that widening is exact.
				oprot.WriteDouble(MaxValue);
				oprot.WriteFieldEnd();
			}
			if (__isset.taskId)
			{
				field.Name = "taskId";
				field.Type = TType.I16;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(TaskId);
				oprot.WriteFieldEnd();
			}
			if (__isset.taskType)
			{
				field.Name = "taskType";
				field.Type = TType.I32;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(TaskType);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
