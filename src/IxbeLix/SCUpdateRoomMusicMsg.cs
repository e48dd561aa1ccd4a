/*
 * Deserializes a Thrift struct with five fields: StageId, Mode, SongId and SongLvl as I32 values
 * and Pswd as a string. Read loops over field headers until Stop, dispatches on the numeric field
 * id and checks the wire type. Values are assigned through property setters that record presence
 * in __isset. SCUpdateRoomTourRaidMsg also reads this type as a nested field, so its Read consumes
 * through its own Stop and ReadStructEnd before the outer loop continues.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCUpdateRoomMusicMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCUpdateRoomMusicMsg()
		{
		}

		private int _stageId;
		private int _mode;
		private string _pswd;
		private int _songId;
		private int _songLvl;
		public int StageId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._stageId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.stageId = true;
				this._stageId = value;
			}
		}
		public int Mode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._mode;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.mode = true;
				this._mode = value;
			}
		}
		public string Pswd
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._pswd;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.pswd = true;
				this._pswd = value;
			}
		}
		public int SongId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._songId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.songId = true;
				this._songId = value;
			}
		}
		public int SongLvl
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._songLvl;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.songLvl = true;
				this._songLvl = value;
			}
		}
		/// <summary>
		/// Every setter sets its flag here, so a field sent as 0 or as an empty string can be told
		/// apart from one that was not sent.
		/// </summary>
		public SCUpdateRoomMusicMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool stageId;
			public bool mode;
			public bool pswd;
			public bool songId;
			public bool songLvl;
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
				// The field id, not the arrival order, decides the target, so fields may come in
				// any order; if an id repeats, the later value overwrites the earlier one.
				switch (tField.ID)
				{
				case 1:
					// Four of the five ids expect I32, so each needs its own type check; a
					// mismatch falls to Skip without touching the property or its flag.
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.StageId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Mode = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.Pswd = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.SongId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 5:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.SongLvl = iprot.ReadI32();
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
				// ReadFieldEnd closes every field, whether it was read, skipped for a type
				// mismatch, or skipped as unknown.
				iprot.ReadFieldEnd();
			}
			// Called once after Stop so the protocol finishes the struct before the caller reads
			// further.
			iprot.ReadStructEnd();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(Thrift.Protocol.TProtocol oprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
