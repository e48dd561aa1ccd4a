/*
 * Decodes a one-field message that carries a 64-bit character id from a Thrift protocol stream.
 * Read walks the field headers until the Stop marker and stores field 1 through the
 * NewLeaderCharId setter. As a result, __isset.newLeaderCharId is true only when that field
 * arrived with the I64 wire type; any other field or type is skipped.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCTransferRoomLeader : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCTransferRoomLeader()
		{
		}

		private long _newLeaderCharId;
		public long NewLeaderCharId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._newLeaderCharId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// The flag is raised for every assigned value, including 0. A received zero can
				// therefore only be told apart from an absent field by checking __isset, not by
				// checking the value.
				this.__isset.newLeaderCharId = true;
				this._newLeaderCharId = value;
			}
		}
		public SCTransferRoomLeader.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool newLeaderCharId;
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
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.NewLeaderCharId = iprot.ReadI64();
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
