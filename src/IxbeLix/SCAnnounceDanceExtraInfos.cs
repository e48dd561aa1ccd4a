/*
 * Decodes a Thrift message pairing an int AnnounceId (field 1) with a list of PassCond records
 * (field 2). Read stores each matching field through its property setter, which also raises the
 * matching flag in __isset, and skips fields with unknown IDs or unexpected types. PassCond
 * entries read their own fields from the same protocol, one after another, in the order sent.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCAnnounceDanceExtraInfos : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCAnnounceDanceExtraInfos()
		{
		}

		private int _announceId;
		/// <summary>
		/// Null until field 2 is read or assigned; an empty wire list gives an empty list, not
		/// null.
		/// </summary>
		private System.Collections.Generic.List<PassCond> _extraPassConds;
		public int AnnounceId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._announceId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.announceId = true;
				this._announceId = value;
			}
		}
		public System.Collections.Generic.List<PassCond> ExtraPassConds
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._extraPassConds;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.extraPassConds = true;
				this._extraPassConds = value;
			}
		}
		public SCAnnounceDanceExtraInfos.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool announceId;
			public bool extraPassConds;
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
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// Only an I32 field fills this; any other type under ID 1 is skipped,
						// leaving the flag false and the ID at 0.
						this.AnnounceId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// Allocated before the count, so field 2 with zero entries still sets the
						// flag; a repeated field 2 replaces the earlier list.
						this.ExtraPassConds = new System.Collections.Generic.List<PassCond>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							PassCond _elem0;
							_elem0 = new PassCond();
							// The nested Read must consume through its own Stop marker for the
							// next element header to line up.
							_elem0.Read(iprot);
							this.ExtraPassConds.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				default:
					// Skipping by type keeps the stream aligned past fields this class does not
					// know.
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
