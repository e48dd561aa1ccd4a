/*
 * Decodes a Thrift message with a GuildTaskRefreshInfo struct (field 1), a GuildTaskStatus enum
 * sent as a 32-bit integer (field 2) and an int ValidTaskSn (field 3). Read loops over field
 * headers until Stop, assigns each recognised field through its property setter so the matching
 * __isset flag is raised, and skips unrecognised IDs or mismatched types by their declared wire
 * type.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCGuildTaskRefreshNotice : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCGuildTaskRefreshNotice()
		{
		}

		private GuildTaskRefreshInfo _refreshInfo;
		/// <summary>
		/// Holds the enum value equal to 0 until field 2 is read or the property is set.
		/// </summary>
		private GuildTaskStatus _taskStatus;
		private int _validTaskSn;
		public GuildTaskRefreshInfo RefreshInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._refreshInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.refreshInfo = true;
				this._refreshInfo = value;
			}
		}
		public GuildTaskStatus TaskStatus
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._taskStatus;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.taskStatus = true;
				this._taskStatus = value;
			}
		}
		public int ValidTaskSn
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._validTaskSn;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.validTaskSn = true;
				this._validTaskSn = value;
			}
		}
		/// <summary>
		/// Callers check these flags to tell a missing field from one sent with a default value
		/// such as 0.
		/// </summary>
		public SCGuildTaskRefreshNotice.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool refreshInfo;
			public bool taskStatus;
			public bool validTaskSn;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(Thrift.Protocol.TProtocol iprot)
		{
			// Read does not reset fields or flags first, so decoding into a reused instance keeps
			// earlier values for fields this message omits.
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
						this.RefreshInfo = new GuildTaskRefreshInfo();
						// The nested Read consumes the whole inner struct, including its Stop
						// marker, so the outer loop resumes at the next field header.
						this.RefreshInfo.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// The cast accepts any int, so a status number with no named
						// GuildTaskStatus member is stored as it is, without any check.
						this.TaskStatus = (GuildTaskStatus)iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ValidTaskSn = iprot.ReadI32();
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
