/*
 * Decodes a list of AnnounceData structs plus an int count. Read dispatches field 1 (List) and
 * field 2 (I32) to their setters, which raise the matching __isset flags. Unknown ids and wrong
 * types are skipped until the Stop field. Fields may arrive in any order because dispatch is by
 * id.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCUpdateAnnounceInfos : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCUpdateAnnounceInfos()
		{
		}

		private System.Collections.Generic.List<AnnounceData> _announceInfos;
		private int _leftTimes;
		public System.Collections.Generic.List<AnnounceData> AnnounceInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._announceInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.announceInfos = true;
				this._announceInfos = value;
			}
		}
		public int LeftTimes
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._leftTimes;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.leftTimes = true;
				this._leftTimes = value;
			}
		}
		public SCUpdateAnnounceInfos.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool announceInfos;
			public bool leftTimes;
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
						// The list is replaced, not appended to, so a second field 1 or a reused
						// instance discards earlier entries. A Count of 0 still leaves an empty,
						// non-null list.
						this.AnnounceInfos = new System.Collections.Generic.List<AnnounceData>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							AnnounceData _elem0;
							_elem0 = new AnnounceData();
							// Each AnnounceData consumes its nested struct through its own Stop
							// marker before the next element is read.
							_elem0.Read(iprot);
							this.AnnounceInfos.Add(_elem0);
						}
						// Pairs with ReadListBegin so the protocol leaves the container before
						// ReadFieldEnd.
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
						// Zero is also the default, so check __isset.leftTimes to know whether the
						// count was sent.
						this.LeftTimes = iprot.ReadI32();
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
