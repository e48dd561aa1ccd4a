/*
 * Decodes a Thrift struct whose only field, ID 1, is a list of DanceSyncMarkInfo records, and
 * stores it in Marks. Read hands each list element to that record's own Read on the same protocol,
 * so the nested structs are consumed in order. The __isset flag records whether the list arrived
 * at all. Write emits nothing and only logs an error.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCSyncMarkInfoMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCSyncMarkInfoMsg()
		{
		}

		private System.Collections.Generic.List<DanceSyncMarkInfo> _marks;
		public System.Collections.Generic.List<DanceSyncMarkInfo> Marks
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._marks;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// The flag separates an absent field, where it stays false and Marks stays null,
				// from an empty list that was received.
				this.__isset.marks = true;
				this._marks = value;
			}
		}
		public SCSyncMarkInfoMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool marks;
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
						// The list is created through the property, so __isset.marks turns true
						// even when the wire count is 0. A repeated field 1 replaces the earlier
						// list rather than appending to it.
						this.Marks = new System.Collections.Generic.List<DanceSyncMarkInfo>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							DanceSyncMarkInfo _elem0;
							_elem0 = new DanceSyncMarkInfo();
							// Each element must be fully read before the next starts, since
							// elements share one stream. For example, a count of 3 yields three
							// sequential nested reads.
							_elem0.Read(iprot);
							this.Marks.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						// A field 1 with a non-list type is discarded, and Marks keeps its
						// previous value.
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
