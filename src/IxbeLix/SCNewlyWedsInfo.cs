/*
 * Decodes a Thrift struct of four numeric fields: two 64-bit ids (fields 1 and 2, BrideId and
 * BridegroomId) and two 32-bit values (fields 3 and 4, Weddingbless and WeddingblessRank). Read
 * dispatches each field header by ID until the stop marker, reads the value only when the wire
 * type matches, and each setter raises its __isset flag, so the flags show which of the four were
 * sent.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCNewlyWedsInfo : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCNewlyWedsInfo()
		{
		}

		private long _brideId;
		private long _bridegroomId;
		private int _weddingbless;
		private int _weddingblessRank;
		public long BrideId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._brideId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.brideId = true;
				this._brideId = value;
			}
		}
		public long BridegroomId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._bridegroomId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.bridegroomId = true;
				this._bridegroomId = value;
			}
		}
		public int Weddingbless
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._weddingbless;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.weddingbless = true;
				this._weddingbless = value;
			}
		}
		public int WeddingblessRank
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._weddingblessRank;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.weddingblessRank = true;
				this._weddingblessRank = value;
			}
		}
		/// <summary>
		/// All four backing fields default to 0, so a caller needs these flags to tell an omitted
		/// field from a transmitted 0.
		/// </summary>
		public SCNewlyWedsInfo.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool brideId;
			public bool bridegroomId;
			public bool weddingbless;
			public bool weddingblessRank;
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
				// Fields are matched by ID, not position, so an order such as 4, 1, 3, 2 on the
				// wire fills the same properties.
				switch (tField.ID)
				{
				case 1:
					// Fields 1 and 2 must arrive as I64; an I32 header here is skipped, not
					// widened, and the id keeps its prior value.
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.BrideId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.BridegroomId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					// Fields 3 and 4 require I32; a value sent as I64 or I16 for either is skipped
					// rather than converted.
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Weddingbless = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.WeddingblessRank = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// IDs other than 1 through 4 are skipped, so extra fields the sender adds do not
				// break decoding.
				default:
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				iprot.ReadFieldEnd();
			}
			// Read resets nothing beforehand, so reusing an instance keeps values and flags from
			// an earlier stream for any field this stream omits.
			iprot.ReadStructEnd();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(Thrift.Protocol.TProtocol oprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
