/*
 * Bundles a RecallerPrizeInfo, a long character id and a list of RecallTaskProperties into one
 * Thrift struct with IDs 1 to 3. Read dispatches on the field ID. It builds a fresh nested object
 * or list and passes the protocol to each child's Read, so every child consumes its own bytes.
 * Write mirrors this by recursing into Bar and into every list element. All three setters flag
 * __isset, and Write emits a field only when it is flagged; the two reference fields must also be
 * non-null.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class RecallTaskTotal : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RecallTaskTotal()
		{
		}

		private RecallerPrizeInfo _bar;
		private long _charId;
		private System.Collections.Generic.List<RecallTaskProperties> _tasks;
		public RecallerPrizeInfo Bar
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._bar;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.bar = true;
				this._bar = value;
			}
		}
		public long CharId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._charId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.charId = true;
				this._charId = value;
			}
		}
		public System.Collections.Generic.List<RecallTaskProperties> Tasks
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._tasks;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.tasks = true;
				this._tasks = value;
			}
		}
		/// <summary>
		/// Flags start false. Assigning null to Bar or Tasks still sets the flag, but Write then
		/// skips that field.
		/// </summary>
		public RecallTaskTotal.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool bar;
			public bool charId;
			public bool tasks;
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
						// Bar is assigned before its Read runs. If the nested read throws, Bar is
						// left holding a partly filled object with its flag already set.
						this.Bar = new RecallerPrizeInfo();
						this.Bar.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.CharId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// Tasks is replaced, not extended. A list header with count 3 yields
						// exactly three new elements, each read in sequence from the stream.
						this.Tasks = new System.Collections.Generic.List<RecallTaskProperties>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						// The loop relies on the count from the list header. Each element's Read
						// must consume exactly its own struct, so that the next element starts at
						// the right place.
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							RecallTaskProperties _elem0;
							_elem0 = new RecallTaskProperties();
							_elem0.Read(iprot);
							this.Tasks.Add(_elem0);
						}
						iprot.ReadListEnd();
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
			Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("RecallTaskTotal");
			oprot.WriteStructBegin(struc);
			Thrift.Protocol.TField field = default(Thrift.Protocol.TField);
			if (this.Bar != null && this.__isset.bar)
			{
				field.Name = "bar";
				field.Type = Thrift.Protocol.TType.Struct;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				this.Bar.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (this.__isset.charId)
			{
				field.Name = "charId";
				field.Type = Thrift.Protocol.TType.I64;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(this.CharId);
				oprot.WriteFieldEnd();
			}
			// The list header takes its count from Tasks.Count, so Tasks must not change while the
			// loop below runs. Otherwise the header and the written elements would disagree.
			if (this.Tasks != null && this.__isset.tasks)
			{
				field.Name = "tasks";
				field.Type = Thrift.Protocol.TType.List;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, this.Tasks.Count));
				foreach (RecallTaskProperties _iter0 in this.Tasks)
				{
					_iter0.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
