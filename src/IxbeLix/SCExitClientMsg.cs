/*
 * Holds two 32-bit integers decoded from a Thrift struct. Read walks the fields until Stop, fills
 * RemainTimes from ID 1 and TipId from ID 2 through their setters, and skips anything else. Each
 * setter also raises the matching __isset flag, so a caller can tell a field that arrived as 0
 * from one that never arrived.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCExitClientMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCExitClientMsg()
		{
		}

		private int _remainTimes;
		private int _tipId;
		public int RemainTimes
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._remainTimes;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.remainTimes = true;
				this._remainTimes = value;
			}
		}
		public int TipId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._tipId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.tipId = true;
				this._tipId = value;
			}
		}
		/// <summary>
		/// Flags start false and are only ever set, never cleared; reusing one instance for a
		/// second Read keeps the flags and values from the first message for any field the second
		/// omits.
		/// </summary>
		public SCExitClientMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool remainTimes;
			public bool tipId;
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
					// A field with ID 1 but another wire type is skipped rather than read, leaving
					// RemainTimes at its prior value and its flag untouched.
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.RemainTimes = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.TipId = iprot.ReadI32();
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
