/*
 * Decodes a Thrift message with three fields: a list of 64-bit values as field 1, a list of
 * DoubleRankPlayInfo structs as field 2 and an i32 ValidTime as field 3. Read walks field headers
 * until Stop. The first list reads raw I64 values directly, while the second builds one
 * DoubleRankPlayInfo per element and lets it decode itself. Setters flag each field in __isset,
 * and fields with unknown IDs or unexpected wire types are skipped.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCWorshipOnRankInfos : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCWorshipOnRankInfos()
		{
		}

		private System.Collections.Generic.List<long> _singleRankPlayerIds;
		private System.Collections.Generic.List<DoubleRankPlayInfo> _doubleRankPlayerIds;
		private int _validTime;
		public System.Collections.Generic.List<long> SingleRankPlayerIds
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._singleRankPlayerIds;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.singleRankPlayerIds = true;
				this._singleRankPlayerIds = value;
			}
		}
		public System.Collections.Generic.List<DoubleRankPlayInfo> DoubleRankPlayerIds
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._doubleRankPlayerIds;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.doubleRankPlayerIds = true;
				this._doubleRankPlayerIds = value;
			}
		}
		public int ValidTime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._validTime;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.validTime = true;
				this._validTime = value;
			}
		}
		/// <summary>
		/// Each list's flag is set as soon as its new list is assigned, before any element is read.
		/// </summary>
		public SCWorshipOnRankInfos.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool singleRankPlayerIds;
			public bool doubleRankPlayerIds;
			public bool validTime;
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
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// A repeated field 1 replaces the list instead of appending to it.
						this.SingleRankPlayerIds = new System.Collections.Generic.List<long>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							long _elem0;
							// Elements have no per-element header. The loop calls ReadI64 once for
							// each of the Count entries, so the stream's list must hold I64
							// elements for the position to stay correct.
							_elem0 = iprot.ReadI64();
							this.SingleRankPlayerIds.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// As with field 1, each occurrence of field 2 starts a fresh list.
						this.DoubleRankPlayerIds = new System.Collections.Generic.List<DoubleRankPlayInfo>();
						Thrift.Protocol.TList _list1 = iprot.ReadListBegin();
						for (int _i1 = 0; _i1 < _list1.Count; ++_i1)
						{
							DoubleRankPlayInfo _elem1;
							_elem1 = new DoubleRankPlayInfo();
							// Each struct element consumes its own fields up to its Stop marker
							// before the next element begins.
							_elem1.Read(iprot);
							this.DoubleRankPlayerIds.Add(_elem1);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// ValidTime reads as 0 when field 3 is absent. Check __isset.validTime to
						// tell an absent field from a sent 0.
						this.ValidTime = iprot.ReadI32();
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
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
