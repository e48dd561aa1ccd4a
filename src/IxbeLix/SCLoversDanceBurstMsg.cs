/*
 * Decodes a Thrift message holding two one-byte values: a team id (field 1) and a burst countdown
 * (field 2). Read loops over field headers until Stop, stores each matching field through its
 * setter so __isset records it, and skips mismatched or unknown fields.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCLoversDanceBurstMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCLoversDanceBurstMsg()
		{
		}

		private byte _teamId;
		private byte _burstCountDown;
		public byte TeamId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._teamId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.teamId = true;
				this._teamId = value;
			}
		}
		public byte BurstCountDown
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._burstCountDown;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.burstCountDown = true;
				this._burstCountDown = value;
			}
		}
		/// <summary>
		/// Since 0 is a valid byte value, these flags separate an unsent TeamId or BurstCountDown
		/// from one sent as 0.
		/// </summary>
		public SCLoversDanceBurstMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool teamId;
			public bool burstCountDown;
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
					// Both fields are expected as TType.Byte. The same value sent as I32, for
					// example, is skipped, leaving the property at 0 and its flag false.
					if (tField.Type == Thrift.Protocol.TType.Byte)
					{
						this.TeamId = iprot.ReadByte();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.Byte)
					{
						this.BurstCountDown = iprot.ReadByte();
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
				// Ending each field before the next ReadFieldBegin keeps the protocol in step. The
				// loop leaves only at the Stop marker, after which ReadStructEnd closes the
				// struct.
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
