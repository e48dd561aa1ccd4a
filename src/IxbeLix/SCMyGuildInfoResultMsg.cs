/*
 * Decodes a Thrift struct whose field 1 is a nested GuildBaseInfo struct. Read walks the field
 * headers until the stop marker and, for a struct-typed field 1, creates a new GuildBaseInfo and
 * lets its Read consume the nested bytes from the same protocol before the outer loop continues.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCMyGuildInfoResultMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCMyGuildInfoResultMsg()
		{
		}

		private GuildBaseInfo _myGuildInfo;
		public GuildBaseInfo MyGuildInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._myGuildInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.myGuildInfo = true;
				this._myGuildInfo = value;
			}
		}
		public SCMyGuildInfoResultMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool myGuildInfo;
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
						// Assigning through the property marks __isset.myGuildInfo before the
						// nested read, so a failure inside GuildBaseInfo.Read leaves a partly
						// filled object in place with the flag already true.
						this.MyGuildInfo = new GuildBaseInfo();
						this.MyGuildInfo.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				default:
					// Unknown IDs are skipped whole, nested structs included.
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
