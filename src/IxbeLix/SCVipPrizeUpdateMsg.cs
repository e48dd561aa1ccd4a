/*
 * Decodes a Thrift struct whose only field, LevelPrizeList as field 1, is a list of bytes. Read
 * loops until the Stop marker. For a List-tagged field 1 it reads the list header, then reads that
 * many single bytes and appends them in order. Any other field or wire type is skipped. Setting
 * the list through its property also sets __isset.levelPrizeList.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCVipPrizeUpdateMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCVipPrizeUpdateMsg()
		{
		}

		private System.Collections.Generic.List<byte> _levelPrizeList;
		public System.Collections.Generic.List<byte> LevelPrizeList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._levelPrizeList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.levelPrizeList = true;
				this._levelPrizeList = value;
			}
		}
		public SCVipPrizeUpdateMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool levelPrizeList;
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
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// A new list replaces any earlier one. With a header count of 4 the loop
						// makes four ReadByte calls and leaves four entries. A count of 0 leaves
						// an empty list that is still flagged as set.
						this.LevelPrizeList = new System.Collections.Generic.List<byte>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							byte _elem0;
							_elem0 = iprot.ReadByte();
							this.LevelPrizeList.Add(_elem0);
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
