/*
 * Decodes a Thrift message with two int-keyed maps, one of ComposeCondInfo and one of
 * ComposeRecordInfo structs, plus an integer version. Read dispatches on field ID. For each map it
 * reads the header count, then for every entry an I32 key followed by a struct that reads itself
 * from the same protocol. Values are assigned through property setters, which raise the matching
 * __isset flags. Unknown or mistyped fields are skipped so reading stays aligned.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCComposeCondition : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCComposeCondition()
		{
		}

		private System.Collections.Generic.Dictionary<int, ComposeCondInfo> _condInfos;
		private System.Collections.Generic.Dictionary<int, ComposeRecordInfo> _records;
		private int _version;
		public System.Collections.Generic.Dictionary<int, ComposeCondInfo> CondInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._condInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.condInfos = true;
				this._condInfos = value;
			}
		}
		public System.Collections.Generic.Dictionary<int, ComposeRecordInfo> Records
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._records;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.records = true;
				this._records = value;
			}
		}
		public int Version
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._version;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.version = true;
				this._version = value;
			}
		}
		/// <summary>
		/// These flags let a caller tell an absent map, left null, from an empty one that was sent,
		/// which is a non-null dictionary with its flag true.
		/// </summary>
		public SCComposeCondition.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool condInfos;
			public bool records;
			public bool version;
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
						// The dictionary is created fresh, so a second ID 1 field replaces the
						// first map rather than merging with it.
						this.CondInfos = new System.Collections.Generic.Dictionary<int, ComposeCondInfo>();
						Thrift.Protocol.TMap _map0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _map0.Count; ++_i0)
						{
							int _key0;
							ComposeCondInfo _val0;
							// The key must be read before the value, matching the order in which
							// each entry appears in the stream.
							_key0 = iprot.ReadI32();
							_val0 = new ComposeCondInfo();
							_val0.Read(iprot);
							// The indexer overwrites on a duplicate key: entries (5, A) then (5,
							// B) leave one entry, 5 mapped to B, so Count can end up smaller than
							// the header count.
							this.CondInfos[_key0] = _val0;
						}
						iprot.ReadMapEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.Map)
					{
						// Records follows the same pattern as CondInfos, with its own fresh
						// dictionary and last-wins handling of repeated keys.
						this.Records = new System.Collections.Generic.Dictionary<int, ComposeRecordInfo>();
						Thrift.Protocol.TMap _map1 = iprot.ReadMapBegin();
						for (int _i1 = 0; _i1 < _map1.Count; ++_i1)
						{
							int _key1;
							ComposeRecordInfo _val1;
							_key1 = iprot.ReadI32();
							_val1 = new ComposeRecordInfo();
							_val1.Read(iprot);
							this.Records[_key1] = _val1;
						}
						iprot.ReadMapEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Version = iprot.ReadI32();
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
