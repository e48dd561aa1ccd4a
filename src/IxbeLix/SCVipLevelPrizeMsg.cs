/*
 * Decodes a Thrift struct that holds a nested PrizeInfo struct as field 1 and a 32-bit VipLvl as
 * field 2. Read reads fields until the Stop marker. For field 1 it creates a PrizeInfo, hands the
 * same protocol to that object's Read, and then resumes the outer loop. For field 2 it reads an
 * integer. Each match goes through a setter that sets its __isset flag, and other IDs or wire
 * types are skipped.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCVipLevelPrizeMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCVipLevelPrizeMsg()
		{
		}

		private PrizeInfo _prizeInfos;
		private int _vipLvl;
		public PrizeInfo PrizeInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._prizeInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.prizeInfos = true;
				this._prizeInfos = value;
			}
		}
		public int VipLvl
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._vipLvl;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.vipLvl = true;
				this._vipLvl = value;
			}
		}
		/// <summary>
		/// On a new instance PrizeInfos stays null until field 1 arrives, so check
		/// __isset.prizeInfos before dereferencing it.
		/// </summary>
		public SCVipLevelPrizeMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool prizeInfos;
			public bool vipLvl;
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
						// The new object is assigned before its contents are read. The flag is
						// therefore set even if the nested Read then throws. A repeated field 1
						// replaces the earlier object instead of merging into it.
						this.PrizeInfos = new PrizeInfo();
						this.PrizeInfos.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// VipLvl is stored exactly as read, with no range check.
						this.VipLvl = iprot.ReadI32();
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
