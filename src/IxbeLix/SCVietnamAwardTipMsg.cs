/*
 * Reads a server message holding two 32-bit integers from a Thrift stream: a tip type in field 1
 * and a social type in field 2. Read loops over the encoded fields until the stop marker and
 * assigns each value through its property, which also sets the matching __isset flag.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCVietnamAwardTipMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCVietnamAwardTipMsg()
		{
		}

		private int _tipType;
		private int _socialType;
		public int TipType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._tipType;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.tipType = true;
				this._tipType = value;
			}
		}
		public int SocialType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._socialType;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.socialType = true;
				this._socialType = value;
			}
		}
		/// <summary>
		/// Both values default to 0, so these flags are the only way to tell an absent field from a
		/// received zero.
		/// </summary>
		public SCVietnamAwardTipMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool tipType;
			public bool socialType;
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
					// Example: if field 1 arrives as a string instead of I32, it is skipped, so
					// TipType stays 0 and __isset.tipType stays false.
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.TipType = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Cases are chosen by field ID, not by position, so the two fields may arrive in
				// either order. If an ID repeats, the later value overwrites the earlier one.
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.SocialType = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unknown IDs are skipped whole, so the stream stays aligned when the sender adds
				// fields.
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
