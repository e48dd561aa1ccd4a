/*
 * Deserializes a Thrift struct holding two I32 ids, ChapterId and RaidId, plus a nested
 * SCUpdateRoomMusicMsg. Read walks the fields until Stop. For id 3 it creates a new
 * SCUpdateRoomMusicMsg and hands it the same protocol; that Read consumes the nested struct
 * through its own Stop before this loop continues. The setters record presence in __isset,
 * including for the nested object.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCUpdateRoomTourRaidMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCUpdateRoomTourRaidMsg()
		{
		}

		private int _chapterId;
		private int _raidId;
		/// <summary>
		/// Stays null until field 3 arrives with type Struct, so check __isset.updateMusicModeInfo
		/// or test for null before use.
		/// </summary>
		private SCUpdateRoomMusicMsg _updateMusicModeInfo;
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
		public int RaidId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._raidId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.raidId = true;
				this._raidId = value;
			}
		}
		public SCUpdateRoomMusicMsg UpdateMusicModeInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._updateMusicModeInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.updateMusicModeInfo = true;
				this._updateMusicModeInfo = value;
			}
		}
		public SCUpdateRoomTourRaidMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool chapterId;
			public bool raidId;
			public bool updateMusicModeInfo;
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
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ChapterId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.RaidId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					// Only a Struct type is decoded as the nested message; any other type for id 3
					// is skipped and the property stays unset.
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// A new instance is created each time, so a repeated field 3 replaces the
						// earlier object instead of merging into it; the setter sets the flag
						// before the nested Read fills the object.
						this.UpdateMusicModeInfo = new SCUpdateRoomMusicMsg();
						this.UpdateMusicModeInfo.Read(iprot);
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
				// Runs after the nested Read returns, so the outer field is closed only once the
				// inner struct is fully consumed.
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
