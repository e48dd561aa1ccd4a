/*
 * Decodes a Thrift struct whose only known field, ID 1, is a nested LotteryItemInfo held in
 * DefaultItemInfo. Read decodes it only when the wire type is Struct, by making a new
 * LotteryItemInfo, storing it through the setter, and passing it the protocol. Unknown IDs and
 * mistyped field 1 values are skipped.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCDefaultLotteryId : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCDefaultLotteryId()
		{
		}

		private LotteryItemInfo _defaultItemInfo;
		public LotteryItemInfo DefaultItemInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._defaultItemInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.defaultItemInfo = true;
				this._defaultItemInfo = value;
			}
		}
		/// <summary>
		/// __isset.defaultItemInfo turns true on the first assignment and is never cleared by Read.
		/// </summary>
		public SCDefaultLotteryId.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool defaultItemInfo;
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
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// Each field 1 gets a new object, so a repeated field replaces the earlier
						// one instead of merging into it. The nested Read works on the same
						// protocol and must stop at the nested struct's end.
						this.DefaultItemInfo = new LotteryItemInfo();
						this.DefaultItemInfo.Read(iprot);
					}
					else
					{
						// Skipping by the declared type consumes the field whole, so the outer
						// loop stays aligned on field headers.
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
