/*
 * Deserializes a Thrift struct carrying one 64-bit character id and a list of 64-bit partner ids.
 * Read walks the incoming fields until the Stop marker and stores each recognised field through
 * its property setter. Each setter sets the matching flag in __isset, so after Read a caller can
 * tell which fields the message actually contained.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCUpdateRideTogetherInfo : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCUpdateRideTogetherInfo()
		{
		}

		private long _charId;
		public long CharId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._charId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// The flag is set before the value is stored, so even a value of 0 counts as
				// present; test __isset.charId rather than comparing CharId against 0.
				this.__isset.charId = true;
				this._charId = value;
			}
		}
		private System.Collections.Generic.List<long> _ridePartnerCharIds;
		public System.Collections.Generic.List<long> RidePartnerCharIds
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._ridePartnerCharIds;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.ridePartnerCharIds = true;
				this._ridePartnerCharIds = value;
			}
		}
		public SCUpdateRideTogetherInfo.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool charId;
			public bool ridePartnerCharIds;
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
						this.CharId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// A fresh list replaces any earlier one, so a repeated field 2 keeps only
						// the last list; a count of 0 still leaves an empty, non-null list with
						// the flag set.
						this.RidePartnerCharIds = new System.Collections.Generic.List<long>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						// Exactly _list0.Count values are read; for example, a header with count 3
						// consumes three I64 values before ReadListEnd.
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							long _elem0;
							_elem0 = iprot.ReadI64();
							this.RidePartnerCharIds.Add(_elem0);
						}
						iprot.ReadListEnd();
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
