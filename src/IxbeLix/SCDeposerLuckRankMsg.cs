/*
 * Decodes a server message holding one list of DeposerLuckRank records. Read loops over Thrift
 * fields until Stop; field 1 as a list is rebuilt element by element, each element reading its own
 * struct from the same protocol, and every other field is skipped. The setter raises
 * __isset.luckRankList; Write emits nothing and only logs an error.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCDeposerLuckRankMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCDeposerLuckRankMsg()
		{
		}

		private System.Collections.Generic.List<DeposerLuckRank> _luckRankList;
		public System.Collections.Generic.List<DeposerLuckRank> LuckRankList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._luckRankList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.luckRankList = true;
				this._luckRankList = value;
			}
		}
		public SCDeposerLuckRankMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool luckRankList;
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
						// A new list is assigned before any element is read, so a Count of 0 gives
						// an empty list with the flag true, while an absent field 1 leaves null
						// and false.
						this.LuckRankList = new System.Collections.Generic.List<DeposerLuckRank>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						// The loop runs exactly the Count from the list header; with Count 3,
						// three DeposerLuckRank objects are read and appended in wire order.
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							DeposerLuckRank _elem0;
							_elem0 = new DeposerLuckRank();
							_elem0.Read(iprot);
							this.LuckRankList.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						// A field 1 with a non-list wire type is skipped whole, so LuckRankList
						// keeps its earlier value.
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
