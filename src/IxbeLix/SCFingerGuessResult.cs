/*
 * Decodes three integers, Result, AwardExp and ActionIndex, from fields 1 to 3 of a Thrift struct.
 * Read matches each field by ID and requires the I32 wire type, stores values through setters that
 * mark __isset, and skips everything else until the stop marker.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCFingerGuessResult : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCFingerGuessResult()
		{
		}

		private int _result;
		private int _awardExp;
		private int _actionIndex;
		public int Result
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._result;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.result = true;
				this._result = value;
			}
		}
		public int AwardExp
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._awardExp;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.awardExp = true;
				this._awardExp = value;
			}
		}
		public int ActionIndex
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._actionIndex;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.actionIndex = true;
				this._actionIndex = value;
			}
		}
		/// <summary>
		/// A Result of 0 is indistinguishable from an absent field by value alone; __isset.result
		/// tells the two apart.
		/// </summary>
		public SCFingerGuessResult.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool result;
			public bool awardExp;
			public bool actionIndex;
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
					// A type mismatch, for example ID 1 sent as I16, leaves Result and its flag
					// untouched while Skip consumes the value.
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Result = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// AwardExp is taken exactly as received, with no clamping, so a negative
						// number like -5 is stored unchanged.
						this.AwardExp = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// ActionIndex is stored without any range check, so code using it as an
						// index has to validate it.
						this.ActionIndex = iprot.ReadI32();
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
				// ReadFieldEnd runs for stored and skipped fields alike, so every ReadFieldBegin
				// is matched.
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
