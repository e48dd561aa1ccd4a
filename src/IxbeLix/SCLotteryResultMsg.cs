/*
 * Decodes a lottery result message from a Thrift stream: one PrizeInfo struct (field 1) and a list
 * of ConstellationLotteryItem entries (field 2). Read walks the struct's fields until the Stop
 * marker and fills matching fields through the property setters. Each setter records in __isset
 * that its field arrived, so callers can tell an absent field from a null one.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCLotteryResultMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCLotteryResultMsg()
		{
		}

		private PrizeInfo _prizeInfos;
		private System.Collections.Generic.List<ConstellationLotteryItem> _itemList;
		public PrizeInfo PrizeInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._prizeInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.prizeInfos = true;
				this._prizeInfos = value;
			}
		}
		public System.Collections.Generic.List<ConstellationLotteryItem> ItemList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._itemList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.itemList = true;
				this._itemList = value;
			}
		}
		/// <summary>
		/// The __isset flags are set only by the property setters and never cleared here, so a
		/// direct assignment, even of null, also marks the field present. Reusing an instance for a
		/// second Read keeps earlier values for fields the new message omits.
		/// </summary>
		public SCLotteryResultMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool prizeInfos;
			public bool itemList;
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
				// Each branch checks the wire type before reading. A known ID with a mismatched
				// type is skipped rather than misread, which keeps the stream positioned at the
				// next field header.
				switch (tField.ID)
				{
				case 1:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						this.PrizeInfos = new PrizeInfo();
						this.PrizeInfos.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// A new list replaces any earlier one, so a repeated field 2 keeps only
						// the last list. A header count of 3 reads three items in wire order and
						// appends them. A count of 0 leaves an empty list but still marks itemList
						// as set.
						this.ItemList = new System.Collections.Generic.List<ConstellationLotteryItem>();
						Thrift.Protocol.TList tList = iprot.ReadListBegin();
						for (int i = 0; i < tList.Count; i++)
						{
							ConstellationLotteryItem constellationLotteryItem = new ConstellationLotteryItem();
							constellationLotteryItem = new ConstellationLotteryItem();
							constellationLotteryItem.Read(iprot);
							this.ItemList.Add(constellationLotteryItem);
						}
						iprot.ReadListEnd();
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
