/*
 * Decodes a Thrift message with three scalar fields: a WeddingStep enum sent as i32, a 64-bit
 * LoveBallReceiveCharId and an i32 WeddingvalidTime. Read consumes field headers until Stop and
 * matches each one on both ID and wire type. Mismatched types and unknown IDs are skipped, so
 * decoding continues past them. Every setter marks the matching __isset flag, which lets callers
 * tell a sent zero from an absent field.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCWeddingStepMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCWeddingStepMsg()
		{
		}

		/// <summary>
		/// Until field 1 is read, this holds the enum value 0.
		/// </summary>
		private WeddingStep _nextWeddingStep;
		private long _loveBallReceiveCharId;
		private int _weddingvalidTime;
		public WeddingStep NextWeddingStep
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._nextWeddingStep;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.nextWeddingStep = true;
				this._nextWeddingStep = value;
			}
		}
		public long LoveBallReceiveCharId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._loveBallReceiveCharId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.loveBallReceiveCharId = true;
				this._loveBallReceiveCharId = value;
			}
		}
		public int WeddingvalidTime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._weddingvalidTime;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.weddingvalidTime = true;
				this._weddingvalidTime = value;
			}
		}
		/// <summary>
		/// Flags are false until the matching setter runs, including the setter calls made inside
		/// Read.
		/// </summary>
		public SCWeddingStepMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool nextWeddingStep;
			public bool loveBallReceiveCharId;
			public bool weddingvalidTime;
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
						// The raw i32 is cast to WeddingStep as-is. An integer with no named
						// member is still stored, and its flag is still set.
						this.NextWeddingStep = (WeddingStep)iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						// Field 2 must be I64. The same id sent as I32 is skipped rather than
						// widened, leaving LoveBallReceiveCharId at 0.
						this.LoveBallReceiveCharId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.WeddingvalidTime = iprot.ReadI32();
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
				// The field is closed after each case, including the skip paths, so the next
				// ReadFieldBegin starts on a header.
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
