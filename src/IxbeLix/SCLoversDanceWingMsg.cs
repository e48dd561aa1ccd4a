/*
 * Decodes a Thrift message of three one-byte values: team id (field 1), wing countdown (field 2)
 * and burst countdown (field 3). Read loops over field headers until the Stop marker, routes each
 * by ID, and stores it through a setter that also raises the matching __isset flag. Callers can
 * check the flags to see which of the three arrived.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCLoversDanceWingMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCLoversDanceWingMsg()
		{
		}

		private byte _teamId;
		private byte _wingCountDown;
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
		public byte WingCountDown
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._wingCountDown;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.wingCountDown = true;
				this._wingCountDown = value;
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
		/// Flags are raised only by the setters and never reset here. Reusing one instance for a
		/// second Read keeps the flags and values from the first message for any field the second
		/// omits.
		/// </summary>
		public SCLoversDanceWingMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool teamId;
			public bool wingCountDown;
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
				// Fields 1 to 3 all use TType.Byte, so only the ID decides the target. A message
				// with ID 2 value 5 and ID 3 value 9 sets WingCountDown to 5 and BurstCountDown to
				// 9, leaving TeamId at 0 and unflagged.
				switch (tField.ID)
				{
				case 1:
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
						this.WingCountDown = iprot.ReadByte();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.Byte)
					{
						this.BurstCountDown = iprot.ReadByte();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Any ID other than 1, 2 or 3 is skipped by its wire type, so the reader moves
				// past it without storing anything.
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
