/*
 * Holds two 16-bit level values decoded from a Thrift struct: field 1 feeds CurrentLevel and field
 * 2 feeds SourceLevel. Read walks the incoming fields until the stop marker and assigns each
 * matching one through its property setter, so every assignment also raises the matching flag in
 * __isset. A caller can therefore tell a level that arrived as 0 from one that never arrived.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCLevelUpMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCLevelUpMsg()
		{
		}

		private short _currentLevel;
		private short _sourceLevel;
		public short CurrentLevel
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._currentLevel;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// The flag is set for any value, 0 included, so it records that an assignment
				// happened, not that the level is nonzero.
				this.__isset.currentLevel = true;
				this._currentLevel = value;
			}
		}
		public short SourceLevel
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._sourceLevel;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.sourceLevel = true;
				this._sourceLevel = value;
			}
		}
		/// <summary>
		/// Flags start false because Isset is a struct, and Read never clears them, so reusing one
		/// instance keeps flags from an earlier read.
		/// </summary>
		public SCLevelUpMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool currentLevel;
			public bool sourceLevel;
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
					// A field 1 sent with another wire type, such as I32, is skipped rather than
					// read, leaving CurrentLevel and its flag unchanged.
					if (tField.Type == Thrift.Protocol.TType.I16)
					{
						this.CurrentLevel = iprot.ReadI16();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I16)
					{
						this.SourceLevel = iprot.ReadI16();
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
