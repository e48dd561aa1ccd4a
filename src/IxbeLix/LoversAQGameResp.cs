/*
 * Holds a response made of a map from 64-bit keys to bytes plus two ints, mark and result, carried
 * as Thrift fields 1, 2 and 3. Each setter flags its field in __isset, and Read decodes fields
 * through those setters when ID and type match. Write sends flagged fields in ID order and also
 * requires the map to be non-null. Read leaves untouched any field the stream omits, so a reused
 * instance can keep earlier values.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class LoversAQGameResp : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public LoversAQGameResp()
		{
		}

		/// <summary>
		/// Null until set or decoded, and Write serializes it only when it is non-null and flagged.
		/// </summary>
		private System.Collections.Generic.Dictionary<long, byte> _indexMap;
		private int _mark;
		private int _result;
		public System.Collections.Generic.Dictionary<long, byte> IndexMap
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._indexMap;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.indexMap = true;
				this._indexMap = value;
			}
		}
		public int Mark
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._mark;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.mark = true;
				this._mark = value;
			}
		}
		public int Result
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._result;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.result = true;
				this._result = value;
			}
		}
		public LoversAQGameResp.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool indexMap;
			public bool mark;
			public bool result;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(Thrift.Protocol.TProtocol iprot)
		{
			iprot.ReadStructBegin();
			Thrift.Protocol.TField tField;
			while (true)
			{
				tField = iprot.ReadFieldBegin();
				if (tField.Type == Thrift.Protocol.TType.Stop)
				{
					break;
				}
				switch (tField.ID)
				{
				case 1:
					if (tField.Type == Thrift.Protocol.TType.Map)
					{
						// The dictionary is rebuilt on each Read that carries field 1, so earlier
						// entries do not carry over.
						this.IndexMap = new System.Collections.Generic.Dictionary<long, byte>();
						Thrift.Protocol.TMap _map0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _map0.Count; ++_i0)
						{
							long _key0;
							byte _val0;
							// Each pair's key is read before its value, matching Write's order;
							// reversing either side would misalign the stream. A repeated key
							// keeps the last byte: (7,1) then (7,2) leaves 7→2.
							_key0 = iprot.ReadI64();
							_val0 = iprot.ReadByte();
							this.IndexMap[_key0] = _val0;
						}
						iprot.ReadMapEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Mark = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Result = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				default:
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(Thrift.Protocol.TProtocol oprot)
		{
			Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("LoversAQGameResp");
			oprot.WriteStructBegin(struc);
			Thrift.Protocol.TField field = default(Thrift.Protocol.TField);
			// Setting IndexMap to null marks it as set, yet this null check drops the field from
			// the output.
			if (this.IndexMap != null && this.__isset.indexMap)
			{
				field.Name = "indexMap";
				field.Type = Thrift.Protocol.TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The header records I64 keys, Byte values and the current entry count, and the
				// loop must write exactly that many pairs. For example, 3 entries give a count of
				// 3 followed by three key/value pairs.
				oprot.WriteMapBegin(new Thrift.Protocol.TMap(Thrift.Protocol.TType.I64, Thrift.Protocol.TType.Byte, this.IndexMap.Count));
				foreach (System.Collections.Generic.KeyValuePair<long, byte> _iter0 in this.IndexMap)
				{
					oprot.WriteI64(_iter0.Key);
					oprot.WriteByte(_iter0.Value);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			if (this.__isset.mark)
			{
				field.Name = "mark";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(this.Mark);
				oprot.WriteFieldEnd();
			}
			// Result is written whenever flagged, even when 0. An unflagged Result is left out,
			// and a reader decoding into a reused instance keeps its own earlier value.
			if (this.__isset.result)
			{
				field.Name = "result";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(this.Result);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
