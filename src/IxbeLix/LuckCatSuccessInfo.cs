/*
 * Carries two 32-bit integers and a player name string under Thrift field IDs 1 to 3, and reads or
 * writes them through a Thrift protocol. Property setters record presence in __isset, and Read
 * assigns through those setters. Write sends each flagged integer, and sends the name only when it
 * is flagged and not null. Read keeps any member that is absent from the input, so a reused
 * instance can mix old and new values.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class LuckCatSuccessInfo : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public LuckCatSuccessInfo()
		{
		}

		private int _consumeIb;
		private int _obtainIb;
		/// <summary>
		/// This is the only reference-typed member, so it can hold null even with its flag set, and
		/// it is the only one Write guards with a null check.
		/// </summary>
		private string _playerName;
		public int ConsumeIb
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._consumeIb;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.consumeIb = true;
				this._consumeIb = value;
			}
		}
		public int ObtainIb
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._obtainIb;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.obtainIb = true;
				this._obtainIb = value;
			}
		}
		public string PlayerName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._playerName;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.playerName = true;
				this._playerName = value;
			}
		}
		/// <summary>
		/// Presence flags. Setting PlayerName to null still sets playerName to true.
		/// </summary>
		public LuckCatSuccessInfo.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool consumeIb;
			public bool obtainIb;
			public bool playerName;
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
				// The integer fields must arrive as I32 and the name as String. Any mismatch or
				// unknown ID is skipped, so the following headers stay aligned.
				switch (tField.ID)
				{
				case 1:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ConsumeIb = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ObtainIb = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					// ReadString decodes the wire string into a .NET string. Any other wire type
					// for field 3 is skipped without touching PlayerName.
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.PlayerName = iprot.ReadString();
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
			Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("LuckCatSuccessInfo");
			oprot.WriteStructBegin(struc);
			Thrift.Protocol.TField field = default(Thrift.Protocol.TField);
			if (this.__isset.consumeIb)
			{
				field.Name = "consumeIb";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(this.ConsumeIb);
				oprot.WriteFieldEnd();
			}
			if (this.__isset.obtainIb)
			{
				field.Name = "obtainIb";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(this.ObtainIb);
				oprot.WriteFieldEnd();
			}
			// Example: assigning null to PlayerName sets the flag, but this check fails, so field
			// 3 is omitted and a reader keeps its own value for it. A non-null name is written
			// whole.
			if (this.PlayerName != null && this.__isset.playerName)
			{
				field.Name = "playerName";
				field.Type = Thrift.Protocol.TType.String;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(this.PlayerName);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
