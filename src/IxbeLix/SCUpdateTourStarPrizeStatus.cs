/*
 * Decodes a Thrift struct carrying two 32-bit integers: field ID 1 becomes Stars and ID 2 becomes
 * ChapterId. Read loops over field headers until Stop. It stores a value only when its wire type
 * is I32 and skips it otherwise, so a mistyped field leaves the property at 0 with its __isset
 * flag false. Write only logs an error and emits nothing.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCUpdateTourStarPrizeStatus : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCUpdateTourStarPrizeStatus()
		{
		}

		private int _stars;
		private int _chapterId;
		public int Stars
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._stars;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.stars = true;
				this._stars = value;
			}
		}
		public int ChapterId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._chapterId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.chapterId = true;
				this._chapterId = value;
			}
		}
		/// <summary>
		/// The setters are the only place these flags are set, and Read never resets them. Reusing
		/// one instance across reads therefore keeps the flags and values of the earlier message
		/// for any field the new one omits.
		/// </summary>
		public SCUpdateTourStarPrizeStatus.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool stars;
			public bool chapterId;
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
				// The field ID decides the target, not the position, so fields may arrive in any
				// order. Unknown IDs fall to default and are skipped, and a repeated ID overwrites
				// the earlier value.
				switch (tField.ID)
				{
				case 1:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Stars = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ChapterId = iprot.ReadI32();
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
