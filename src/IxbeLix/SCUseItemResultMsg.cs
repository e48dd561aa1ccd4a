/*
 * Decodes an item-use outcome from a Thrift struct: ID 1 is a list of strings into Argv, ID 2 an
 * I32 into FailMessageId, ID 3 a nested PrizeInfo struct, and ID 4 a Bool into Result. Read walks
 * fields until Stop, checks each wire type, and skips mismatches and unknown IDs. All stored
 * values go through setters that raise the matching __isset flag. Read ties no field to another,
 * so any mix of them may be present. Write only logs an error.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCUseItemResultMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCUseItemResultMsg()
		{
		}

		private System.Collections.Generic.List<string> _argv;
		private int _failMessageId;
		private PrizeInfo _prizeInfo;
		private bool _result;
		public System.Collections.Generic.List<string> Argv
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._argv;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.argv = true;
				this._argv = value;
			}
		}
		public int FailMessageId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._failMessageId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.failMessageId = true;
				this._failMessageId = value;
			}
		}
		public PrizeInfo PrizeInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._prizeInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.prizeInfo = true;
				this._prizeInfo = value;
			}
		}
		public bool Result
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
		/// <summary>
		/// Argv and PrizeInfo stay null when absent, while FailMessageId and Result fall back to 0
		/// and false. Check these flags rather than the values to know what was sent.
		/// </summary>
		public SCUseItemResultMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool argv;
			public bool failMessageId;
			public bool prizeInfo;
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
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						this.Argv = new System.Collections.Generic.List<string>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						// Strings are read inline, one ReadString per element, for exactly the
						// announced count. For example, a count of 2 adds two entries in wire
						// order.
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							string _elem0;
							_elem0 = iprot.ReadString();
							this.Argv.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.FailMessageId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// The PrizeInfo instance is assigned before its Read runs. If that nested
						// read throws, the property still holds a partly filled object with its
						// flag set.
						this.PrizeInfo = new PrizeInfo();
						this.PrizeInfo.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.Result = iprot.ReadBool();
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
