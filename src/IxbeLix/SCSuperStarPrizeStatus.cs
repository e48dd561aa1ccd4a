/*
 * Decodes a Thrift struct whose field 1 is a list of 32-bit ids. Read loops over field headers
 * until Stop. When field 1 is typed List, it builds a new List<int>, reads the element count from
 * the list header, then reads that many I32 values in wire order and closes the list. Other types
 * and IDs are skipped.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCSuperStarPrizeStatus : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCSuperStarPrizeStatus()
		{
		}

		private System.Collections.Generic.List<int> _recievedIds;
		public System.Collections.Generic.List<int> RecievedIds
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._recievedIds;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.recievedIds = true;
				this._recievedIds = value;
			}
		}
		public SCSuperStarPrizeStatus.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool recievedIds;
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
						// Each read of field 1 replaces any earlier list with a new one. A header
						// with count 0 yields an empty, non-null list, while an absent field
						// leaves RecievedIds null.
						this.RecievedIds = new System.Collections.Generic.List<int>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							int _elem0;
							// Order follows the stream and duplicates are kept: the ids 5, 3, 5
							// stay 5, 3, 5.
							_elem0 = iprot.ReadI32();
							this.RecievedIds.Add(_elem0);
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
