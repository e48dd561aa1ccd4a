/*
 * Decodes a Thrift struct that holds one 32-bit integer, field 1, into PosId. Read keeps field 1
 * only when its wire type is I32, storing it through the setter so that __isset.posId turns true.
 * Every other field is skipped up to the Stop marker.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCDeleteBoxBroadcastMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCDeleteBoxBroadcastMsg()
		{
		}

		private int _posId;
		public int PosId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._posId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.posId = true;
				this._posId = value;
			}
		}
		/// <summary>
		/// PosId starts at 0 and Read never resets it or its flag, so on a reused instance an
		/// absent field 1 leaves the earlier position in place.
		/// </summary>
		public SCDeleteBoxBroadcastMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool posId;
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
						// The number is stored as sent with no range check, so 0 or a negative
						// value is accepted like any other.
						this.PosId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				default:
					// Unknown IDs are consumed by their declared type, which keeps the next
					// ReadFieldBegin aligned.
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
