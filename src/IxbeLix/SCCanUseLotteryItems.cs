/*
 * Decodes a Thrift struct whose field 1 is a list of lottery item entries. Read takes the element
 * count from the list header, creates and reads one LotteryItemInfo per entry from the stream, and
 * stores the list through LotteryInfos, which raises __isset.lotteryInfos. All other fields are
 * skipped.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCCanUseLotteryItems : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCCanUseLotteryItems()
		{
		}

		private System.Collections.Generic.List<LotteryItemInfo> _lotteryInfos;
		public System.Collections.Generic.List<LotteryItemInfo> LotteryInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._lotteryInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Only the setter raises this flag, so a null LotteryInfos with the flag false
				// means field 1 never arrived.
				this.__isset.lotteryInfos = true;
				this._lotteryInfos = value;
			}
		}
		public SCCanUseLotteryItems.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool lotteryInfos;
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
						// A new list replaces any earlier one, so a repeated field 1 keeps only
						// its last contents.
						this.LotteryInfos = new System.Collections.Generic.List<LotteryItemInfo>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						// For example, a header count of 3 reads three consecutive structs, and a
						// count of 0 leaves an empty list that is still flagged as present.
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							LotteryItemInfo _elem0;
							_elem0 = new LotteryItemInfo();
							_elem0.Read(iprot);
							this.LotteryInfos.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						// A field 1 that is not a List is skipped, and LotteryInfos stays null.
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
