/*
 * Decodes a Thrift message with two lists: InAppPurchaseInfo records under field 1 and plain ints
 * under field 2. Read loops over field headers until Stop, builds each list when its ID arrives
 * with list type, and assigns it through the property setter that also raises the matching flag in
 * __isset. The first list parses nested structs from the same protocol, while the second reads
 * 32-bit values inline. Any other field is skipped by type.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCAppPurchaseInfosMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCAppPurchaseInfosMsg()
		{
		}

		private System.Collections.Generic.List<InAppPurchaseInfo> _appPurchaseInfos;
		/// <summary>
		/// Null unless field 2 arrives as a list or a caller assigns the property.
		/// </summary>
		private System.Collections.Generic.List<int> _firstRechargeIds;
		public System.Collections.Generic.List<InAppPurchaseInfo> AppPurchaseInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._appPurchaseInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.appPurchaseInfos = true;
				this._appPurchaseInfos = value;
			}
		}
		public System.Collections.Generic.List<int> FirstRechargeIds
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._firstRechargeIds;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.firstRechargeIds = true;
				this._firstRechargeIds = value;
			}
		}
		public SCAppPurchaseInfosMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool appPurchaseInfos;
			public bool firstRechargeIds;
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
						// Allocated before reading the count, so an empty list still counts as
						// present; a second field 1 replaces the first.
						this.AppPurchaseInfos = new System.Collections.Generic.List<InAppPurchaseInfo>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							InAppPurchaseInfo _elem0;
							_elem0 = new InAppPurchaseInfo();
							// The nested Read consumes through its own Stop marker, so the next
							// element header lines up.
							_elem0.Read(iprot);
							this.AppPurchaseInfos.Add(_elem0);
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
						// Same pattern as field 1; its locals sit in a separate brace block, so
						// the repeated names do not clash.
						this.FirstRechargeIds = new System.Collections.Generic.List<int>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							int _elem0;
							// Values are kept in wire order, duplicates included, for example [5,
							// 5, 7] stays three entries.
							_elem0 = iprot.ReadI32();
							this.FirstRechargeIds.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				default:
					// Extra or unknown IDs are consumed and ignored.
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
