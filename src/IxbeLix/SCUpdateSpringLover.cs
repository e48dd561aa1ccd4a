/*
 * Deserializes a Thrift struct with a LoverSpringStatus Status (id 1) and an I32 SweetLeftTime (id
 * 2). Read consumes fields until Stop, stores matching ones through setters that mark __isset, and
 * skips the others by wire type.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCUpdateSpringLover : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCUpdateSpringLover()
		{
		}

		/// <summary>
		/// Holds whatever integer arrived; until field 1 is read it keeps the enum's zero value.
		/// </summary>
		private LoverSpringStatus _status;
		private int _sweetLeftTime;
		public LoverSpringStatus Status
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._status;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.status = true;
				this._status = value;
			}
		}
		public int SweetLeftTime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._sweetLeftTime;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.sweetLeftTime = true;
				this._sweetLeftTime = value;
			}
		}
		public SCUpdateSpringLover.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool status;
			public bool sweetLeftTime;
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
						// The enum travels as an I32 and is cast directly; a C# enum cast does not
						// check the value, so a number with no named member is still stored, for
						// example 99 becomes (LoverSpringStatus)99.
						this.Status = (LoverSpringStatus)iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// Copied as received with no range check, so negative values pass through.
						this.SweetLeftTime = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Any other id is skipped so unknown fields do not stop decoding.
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
