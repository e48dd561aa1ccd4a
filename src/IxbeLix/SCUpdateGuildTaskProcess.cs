/*
 * Holds a list of GuildTaskProcess entries plus a 32-bit process version, which Read decodes from
 * a Thrift stream. Field 1 is read as a list, and each element decodes itself through
 * GuildTaskProcess.Read on the same protocol. Field 2 is a plain integer. The setters raise the
 * matching __isset flags, and any other field id is skipped by its wire type.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCUpdateGuildTaskProcess : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCUpdateGuildTaskProcess()
		{
		}

		/// <summary>
		/// Stays null until field 1 is read as a list or the property is assigned.
		/// </summary>
		private System.Collections.Generic.List<GuildTaskProcess> _taskProcesses;
		private int _processVersion;
		public System.Collections.Generic.List<GuildTaskProcess> TaskProcesses
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._taskProcesses;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.taskProcesses = true;
				this._taskProcesses = value;
			}
		}
		public int ProcessVersion
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._processVersion;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.processVersion = true;
				this._processVersion = value;
			}
		}
		public SCUpdateGuildTaskProcess.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool taskProcesses;
			public bool processVersion;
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
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// A fresh list is created each time field 1 is met, so a repeated field
						// replaces the earlier list rather than appending to it. A count of 0
						// leaves an empty, non-null list with its flag set.
						this.TaskProcesses = new System.Collections.Generic.List<GuildTaskProcess>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						// The loop runs exactly the element count from the list header; for
						// example, a count of 3 means three nested reads before ReadListEnd.
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							GuildTaskProcess _elem0;
							_elem0 = new GuildTaskProcess();
							// Each element consumes its own nested struct from the stream, so the
							// elements must be read in order before the list is closed.
							_elem0.Read(iprot);
							this.TaskProcesses.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ProcessVersion = iprot.ReadI32();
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
