/*
 * Holds a single 32-bit receiver count, which Read decodes from a Thrift stream. Field id 1 with
 * type I32 is stored through the property, raising __isset.receiverCount, and every other field is
 * skipped.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCUpdateLuckyMoneyCount : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCUpdateLuckyMoneyCount()
		{
		}

		private int _receiverCount;
		public int ReceiverCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._receiverCount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.receiverCount = true;
				this._receiverCount = value;
			}
		}
		public SCUpdateLuckyMoneyCount.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool receiverCount;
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
					// If field 1 arrives with any other type, it is skipped and ReceiverCount
					// stays 0 with its flag false. A caller should check the flag before treating
					// 0 as a real count.
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ReceiverCount = iprot.ReadI32();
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
