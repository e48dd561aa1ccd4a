/*
 * Decodes a Thrift struct with a nested CloseFriendInfo, a string and a 32-bit int. Read loops
 * over fields until Stop, dispatches on field ID and checks the wire type. It stores each value
 * through its property, so the matching __isset flag is set, and unknown or mistyped fields are
 * skipped. The nested struct is decoded by its own Read from the same protocol, so its fields are
 * consumed before the outer loop reads the next header.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCBeLoversResultMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCBeLoversResultMsg()
		{
		}

		private CloseFriendInfo _info;
		private string _name;
		private int _result;
		public CloseFriendInfo Info
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._info;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.info = true;
				this._info = value;
			}
		}
		public string Name
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._name;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.name = true;
				this._name = value;
			}
		}
		public int Result
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._result;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.result = true;
				this._result = value;
			}
		}
		/// <summary>
		/// Info and Name stay null and Result stays 0 when their fields are absent; the flags
		/// record which fields actually arrived.
		/// </summary>
		public SCBeLoversResultMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool info;
			public bool name;
			public bool result;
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
						// A new CloseFriendInfo is created for each occurrence, so a repeated
						// field 1 replaces the earlier object rather than merging into it.
						this.Info = new CloseFriendInfo();
						this.Info.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						// Name takes whatever ReadString returns; an empty string still sets
						// __isset.name, so the flag alone does not mean the name has content.
						this.Name = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// Result is kept as the raw int; no value is checked or mapped here.
						this.Result = iprot.ReadI32();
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
