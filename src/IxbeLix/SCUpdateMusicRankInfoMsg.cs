/*
 * Holds a single 16-bit rank value, CurretRank, which Read decodes from a Thrift stream. Only
 * field id 1 with type I16 is kept, and setting it raises __isset.curretRank; every other field is
 * skipped.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCUpdateMusicRankInfoMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCUpdateMusicRankInfoMsg()
		{
		}

		/// <summary>
		/// A short, so it holds -32768 to 32767, the same range as the I16 wire type it is read
		/// from.
		/// </summary>
		private short _curretRank;
		public short CurretRank
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._curretRank;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.curretRank = true;
				this._curretRank = value;
			}
		}
		public SCUpdateMusicRankInfoMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool curretRank;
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
					// The type must be exactly I16. A rank sent as I32 is skipped rather than
					// narrowed, which leaves the value 0 and the flag false.
					if (tField.Type == Thrift.Protocol.TType.I16)
					{
						this.CurretRank = iprot.ReadI16();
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
