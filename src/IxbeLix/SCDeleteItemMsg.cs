/*
 * Decodes a server message naming one item by a 64-bit instance ID. Read reads Thrift fields until
 * Stop, stores field 1 through InstanceId, which marks __isset.instanceId, and skips every other
 * ID or any mismatched type. Write emits nothing and only logs an error.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCDeleteItemMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCDeleteItemMsg()
		{
		}

		private long _instanceId;
		public long InstanceId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._instanceId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Setting the flag here lets a caller tell whether field 1 was received, since a
				// missing field leaves InstanceId at 0 as well.
				this.__isset.instanceId = true;
				this._instanceId = value;
			}
		}
		public SCDeleteItemMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool instanceId;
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
					// Example: field 1 sent as I64 42 gives InstanceId 42 with the flag true; sent
					// as I32 it is skipped and both stay at their defaults.
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.InstanceId = iprot.ReadI64();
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
