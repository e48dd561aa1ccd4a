/*
 * Carries a decoded page of rank data, a 64-bit rank type and a position value, populated from a
 * Thrift stream by Read. Read walks fields until the stop marker, stores each recognised ID
 * through its property setter, which records presence in __isset, and skips unknown IDs or
 * mismatched wire types.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCFBFriendRankInfoMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCFBFriendRankInfoMsg()
		{
		}

		private CommonDataPageInfos _updateRankInfoList;
		private long _rankType;
		private int _myPosit;
		public CommonDataPageInfos UpdateRankInfoList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._updateRankInfoList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.updateRankInfoList = true;
				this._updateRankInfoList = value;
			}
		}
		public long RankType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._rankType;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.rankType = true;
				this._rankType = value;
			}
		}
		public int MyPosit
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._myPosit;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.myPosit = true;
				this._myPosit = value;
			}
		}
		/// <summary>
		/// A flag is true only after the matching setter ran, which lets a MyPosit of 0 that was
		/// sent be told apart from one never received.
		/// </summary>
		public SCFBFriendRankInfoMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool updateRankInfoList;
			public bool rankType;
			public bool myPosit;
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
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// The nested struct is read in place from the same protocol, so its fields
						// and stop marker are consumed before the next outer field header.
						this.UpdateRankInfoList = new CommonDataPageInfos();
						this.UpdateRankInfoList.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					// RankType must arrive as I64; an I32 with ID 2 is skipped rather than
					// widened, so the property keeps its old value.
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.RankType = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.MyPosit = iprot.ReadI32();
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
				// ReadFieldEnd closes each field header, including skipped ones, keeping begin and
				// end calls paired.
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
