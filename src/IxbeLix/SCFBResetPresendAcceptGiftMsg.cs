/*
 * Holds a single integer, AcceptTime, decoded from field 1 of a Thrift struct by Read; its setter
 * marks __isset.acceptTime so presence is tracked separately from the value.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCFBResetPresendAcceptGiftMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCFBResetPresendAcceptGiftMsg()
		{
		}

		private int _acceptTime;
		public int AcceptTime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._acceptTime;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.acceptTime = true;
				this._acceptTime = value;
			}
		}
		/// <summary>
		/// After Read, acceptTime is false when the sender omitted field 1 or sent it with a
		/// non-I32 type, and AcceptTime then keeps its prior value, 0 for a new instance.
		/// </summary>
		public SCFBResetPresendAcceptGiftMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool acceptTime;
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
					// Only an I32 is accepted; an I64 under ID 1 is skipped rather than narrowed.
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.AcceptTime = iprot.ReadI32();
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
				// Called once per consumed field, whether stored or skipped.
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
