/*
 * Decodes a Thrift struct holding a list of ReceiveLuckyMoneyBasicInfo records and two integer
 * totals. Read walks field headers until the stop marker and builds the list element by element
 * for field 1. It reads fields 2 and 3 as 32-bit integers and skips anything else, including a
 * known ID with an unexpected type. Each property setter records presence in __isset.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCReceiveLuckyMoneyBasicInfo : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCReceiveLuckyMoneyBasicInfo()
		{
		}

		private System.Collections.Generic.List<ReceiveLuckyMoneyBasicInfo> _basicInfo;
		private int _totalAmount;
		private int _totalNumber;
		public System.Collections.Generic.List<ReceiveLuckyMoneyBasicInfo> BasicInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._basicInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.basicInfo = true;
				this._basicInfo = value;
			}
		}
		public int TotalAmount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._totalAmount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.totalAmount = true;
				this._totalAmount = value;
			}
		}
		public int TotalNumber
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._totalNumber;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.totalNumber = true;
				this._totalNumber = value;
			}
		}
		/// <summary>
		/// The setters raise these presence flags. A field absent from the stream leaves its flag
		/// false and its property at null or 0.
		/// </summary>
		public SCReceiveLuckyMoneyBasicInfo.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool basicInfo;
			public bool totalAmount;
			public bool totalNumber;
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
						// The list is assigned before any element is read. A list with zero
						// elements therefore still yields an empty, non-null BasicInfo with
						// __isset.basicInfo true, and a repeated field 1 replaces the earlier
						// list.
						this.BasicInfo = new System.Collections.Generic.List<ReceiveLuckyMoneyBasicInfo>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						// The element count comes from the list header. For example, a count of 3
						// reads exactly three nested structs in order, and each one's own Read
						// consumes it fully before the next starts.
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							ReceiveLuckyMoneyBasicInfo _elem0;
							_elem0 = new ReceiveLuckyMoneyBasicInfo();
							_elem0.Read(iprot);
							this.BasicInfo.Add(_elem0);
						}
						// ReadListEnd closes the list framing opened by ReadListBegin and must
						// come after the last element.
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
						this.TotalAmount = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.TotalNumber = iprot.ReadI32();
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
