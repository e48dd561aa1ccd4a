/*
 * Decodes a sign-in status message holding four values: a flag for today, a month byte, a count of
 * signed-in days and a 32-bit version. Read loops over field headers and accepts field 1 as Bool,
 * fields 2 and 3 as Byte, and field 4 as I32. It routes each value through its setter so the
 * matching __isset flag is set. Type mismatches and unknown IDs are skipped.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCSignInInfoMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCSignInInfoMsg()
		{
		}

		private bool _isSignedToday;
		private byte _month;
		private byte _signInDays;
		private int _version;
		public bool IsSignedToday
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._isSignedToday;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.isSignedToday = true;
				this._isSignedToday = value;
			}
		}
		public byte Month
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._month;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.month = true;
				this._month = value;
			}
		}
		public byte SignInDays
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._signInDays;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.signInDays = true;
				this._signInDays = value;
			}
		}
		public int Version
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._version;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.version = true;
				this._version = value;
			}
		}
		/// <summary>
		/// A flag separates a missing value from a real default. For example, IsSignedToday false
		/// with isSignedToday true means the sender explicitly reported false, while both false
		/// means field 1 never arrived.
		/// </summary>
		public SCSignInInfoMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool isSignedToday;
			public bool month;
			public bool signInDays;
			public bool version;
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
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.IsSignedToday = iprot.ReadBool();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.Byte)
					{
						// Month and SignInDays share the Byte wire type, so only the field ID
						// keeps them apart. IDs 2 and 3 swapped by the sender would swap the two
						// values without any error.
						this.Month = iprot.ReadByte();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.Byte)
					{
						this.SignInDays = iprot.ReadByte();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// Version must arrive as I32. Any other type is skipped, and Version stays
						// 0 with its flag false.
						this.Version = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unknown IDs are consumed by type so the loop can reach Stop.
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
