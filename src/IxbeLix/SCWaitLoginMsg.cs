/*
 * Decodes a Thrift struct with two 32-bit integers, WaitMinutes as field 1 and WaitPlayers as
 * field 2. Read reads fields until the Stop marker and assigns each I32-tagged match through a
 * setter that also sets its __isset flag. It skips mismatches and unknown IDs. Values are taken as
 * sent with no range check, so negative numbers pass through unchanged.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCWaitLoginMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCWaitLoginMsg()
		{
		}

		private int _waitMinutes;
		private int _waitPlayers;
		public int WaitMinutes
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._waitMinutes;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.waitMinutes = true;
				this._waitMinutes = value;
			}
		}
		public int WaitPlayers
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._waitPlayers;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.waitPlayers = true;
				this._waitPlayers = value;
			}
		}
		/// <summary>
		/// These flags tell a sent 0 from an absent field. Read never resets them between messages.
		/// </summary>
		public SCWaitLoginMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool waitMinutes;
			public bool waitPlayers;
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
						// A field 1 tagged with another type, for example a string, is skipped,
						// and WaitMinutes keeps its previous value, which is 0 on a new instance.
						this.WaitMinutes = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// The two values are stored independently; a stream with only field 2
						// leaves WaitMinutes and its flag untouched.
						this.WaitPlayers = iprot.ReadI32();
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
