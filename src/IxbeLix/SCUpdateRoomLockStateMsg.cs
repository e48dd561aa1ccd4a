/*
 * Deserializes a four-field Thrift struct: a string Pswd (id 1), a byte LockState (id 2), an int
 * StageId (id 3) and a bool Watch (id 4). Read consumes fields until Stop and accepts a field only
 * when both its id and its wire type match. Each accepted value goes through a setter that marks
 * it in __isset. Fields never sent keep their C# defaults (null, 0, 0, false) with their flags
 * false.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCUpdateRoomLockStateMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCUpdateRoomLockStateMsg()
		{
		}

		private string _pswd;
		private byte _lockState;
		private int _stageId;
		private bool _watch;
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
		public byte LockState
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._lockState;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.lockState = true;
				this._lockState = value;
			}
		}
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
		public bool Watch
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._watch;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.watch = true;
				this._watch = value;
			}
		}
		/// <summary>
		/// Public mutable struct of presence flags, one per field; it starts all false and only the
		/// property setters change it, so it reflects which fields Read saw.
		/// </summary>
		public SCUpdateRoomLockStateMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool pswd;
			public bool lockState;
			public bool stageId;
			public bool watch;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(Thrift.Protocol.TProtocol iprot)
		{
			iprot.ReadStructBegin();
			Thrift.Protocol.TField tField;
			while (true)
			{
				// Each iteration reads one field header; the Stop type ends the struct, so a
				// message with no fields leaves every flag false.
				tField = iprot.ReadFieldBegin();
				if (tField.Type == Thrift.Protocol.TType.Stop)
				{
					break;
				}
				switch (tField.ID)
				{
				case 1:
					// A field whose id matches but whose type differs, such as id 1 sent as I32,
					// is skipped rather than read, which keeps the stream aligned for the next
					// header.
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.Pswd = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.Byte)
					{
						this.LockState = iprot.ReadByte();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.StageId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.Watch = iprot.ReadBool();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unknown ids are skipped by their type, so extra fields from a newer sender do
				// not break decoding.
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
