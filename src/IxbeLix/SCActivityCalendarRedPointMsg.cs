/*
 * Decodes a Thrift struct holding a list of 32-bit activity IDs in field 1. Read loops over field
 * headers until the Stop marker, reads the list header, then makes one ReadI32 call per element.
 * It stores the result through the setter, which marks __isset.activityIdList.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCActivityCalendarRedPointMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCActivityCalendarRedPointMsg()
		{
		}

		private System.Collections.Generic.List<int> _activityIdList;
		public System.Collections.Generic.List<int> ActivityIdList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._activityIdList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.activityIdList = true;
				this._activityIdList = value;
			}
		}
		public SCActivityCalendarRedPointMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool activityIdList;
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
						// A list absent from the wire stays null with its flag false; one sent
						// with zero elements becomes an empty list with the flag true.
						this.ActivityIdList = new System.Collections.Generic.List<int>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							int _elem0;
							_elem0 = iprot.ReadI32();
							// Values are appended in wire order with no check for duplicates, so
							// IDs 4, 4, 7 give a three-item list.
							this.ActivityIdList.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						// If field 1 is not a list it is skipped whole, so the next header is read
						// from the right place.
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
