/*
 * Carries a guild task refresh notice as a Thrift struct, with a 32-bit tip ID under field 1 and a
 * list of strings under field 2. The setters mark fields in __isset, and Read rebuilds the list
 * element by element through the list protocol calls. Write emits the list with its element type
 * and count ahead of the strings. A field is sent only after it has been assigned or read.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class GuildTaskRefreshInfo : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GuildTaskRefreshInfo()
		{
		}

		private int _tipId;
		private System.Collections.Generic.List<string> _argv;
		public int TipId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._tipId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.tipId = true;
				this._tipId = value;
			}
		}
		public System.Collections.Generic.List<string> Argv
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._argv;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.argv = true;
				this._argv = value;
			}
		}
		public GuildTaskRefreshInfo.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool tipId;
			public bool argv;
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
						this.TipId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// A new list replaces any earlier one before it is filled, so repeated
						// reads do not append to old arguments.
						this.Argv = new System.Collections.Generic.List<string>();
						// The list header gives the element count, and the loop reads exactly that
						// many strings. For example, a count of 3 yields three ReadString calls,
						// and a count of 0 leaves an empty but flagged list.
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							string _elem0;
							_elem0 = iprot.ReadString();
							this.Argv.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						// A field 2 that is not a List, such as a single String, is skipped rather
						// than wrapped into a one-element list.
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
			Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("GuildTaskRefreshInfo");
			oprot.WriteStructBegin(struc);
			Thrift.Protocol.TField field = default(Thrift.Protocol.TField);
			if (this.__isset.tipId)
			{
				field.Name = "tipId";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(this.TipId);
				oprot.WriteFieldEnd();
			}
			// A null list is skipped even when flagged, but an empty list is still written, as a
			// header with count 0.
			if (this.Argv != null && this.__isset.argv)
			{
				field.Name = "argv";
				field.Type = Thrift.Protocol.TType.List;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				// The header is declared as String with Argv.Count, so the list must not change
				// while the loop below enumerates it.
				oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.String, this.Argv.Count));
				foreach (string _iter0 in this.Argv)
				{
					oprot.WriteString(_iter0);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
