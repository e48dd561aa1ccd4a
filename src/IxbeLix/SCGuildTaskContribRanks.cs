/*
 * Decodes a Thrift message carrying a CommonDataPageInfos struct (field 1) and a 32-bit
 * SelfContribRank (field 2). Read loops over field headers until Stop and dispatches by ID and
 * type; each matched value goes through its property setter, which also raises the matching
 * __isset flag. Fields that are absent, unknown or of the wrong type are skipped, so their
 * properties keep their defaults (null and 0) and their flags stay false.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCGuildTaskContribRanks : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCGuildTaskContribRanks()
		{
		}

		private CommonDataPageInfos _taskContribPageInfos;
		/// <summary>
		/// Zero both when unset and when the sender sent 0; __isset.selfContribRank tells the two
		/// apart.
		/// </summary>
		private int _selfContribRank;
		public CommonDataPageInfos TaskContribPageInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._taskContribPageInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.taskContribPageInfos = true;
				this._taskContribPageInfos = value;
			}
		}
		public int SelfContribRank
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._selfContribRank;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.selfContribRank = true;
				this._selfContribRank = value;
			}
		}
		/// <summary>
		/// Read never clears these flags, so reusing one instance for a second message keeps values
		/// and flags from the first wherever the second omits a field.
		/// </summary>
		public SCGuildTaskContribRanks.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool taskContribPageInfos;
			public bool selfContribRank;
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
						this.TaskContribPageInfos = new CommonDataPageInfos();
						// The nested struct consumes its own fields and its closing Stop, leaving
						// the protocol at the next outer field header.
						this.TaskContribPageInfos.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.SelfContribRank = iprot.ReadI32();
					}
					else
					{
						// For example, a field 2 sent as I64 is skipped by its declared type, so
						// the stream stays aligned and SelfContribRank keeps its earlier value.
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
