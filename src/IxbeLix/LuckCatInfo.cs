/*
 * Carries three 32-bit integers under Thrift field IDs 1 to 3 and reads or writes them through a
 * Thrift protocol. Each property setter records presence in __isset, and Read assigns through
 * those setters. Write sends only flagged values, so a value never assigned is absent from the
 * output rather than sent as 0. The values under IDs 2 and 3 are independent here, and nothing
 * checks how they compare.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class LuckCatInfo : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public LuckCatInfo()
		{
		}

		private int _payIb;
		private int _showMaxIb;
		private int _showMinIb;
		public int PayIb
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._payIb;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.payIb = true;
				this._payIb = value;
			}
		}
		public int ShowMaxIb
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._showMaxIb;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.showMaxIb = true;
				this._showMaxIb = value;
			}
		}
		public int ShowMinIb
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._showMinIb;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.showMinIb = true;
				this._showMinIb = value;
			}
		}
		/// <summary>
		/// This field is declared after the properties that write to it, which is allowed because
		/// member order does not matter in C#. Every setter above marks its flag here.
		/// </summary>
		public LuckCatInfo.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool payIb;
			public bool showMaxIb;
			public bool showMinIb;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(Thrift.Protocol.TProtocol iprot)
		{
			iprot.ReadStructBegin();
			// ReadStructBegin comes before this declaration here, unlike in the other readers. The
			// order makes no difference, since tField is assigned on each pass before it is used.
			Thrift.Protocol.TField tField;
			while (true)
			{
				tField = iprot.ReadFieldBegin();
				if (tField.Type == Thrift.Protocol.TType.Stop)
				{
					break;
				}
				// Each ID accepts only I32. Any other type, or any other ID, is skipped so the
				// next field header can be read in its place.
				switch (tField.ID)
				{
				case 1:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.PayIb = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ShowMaxIb = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ShowMinIb = iprot.ReadI32();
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
			Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("LuckCatInfo");
			oprot.WriteStructBegin(struc);
			// default(TField) gives a blank value, not null, because TField is a struct. Each
			// block sets the name, type and ID before writing it.
			Thrift.Protocol.TField field = default(Thrift.Protocol.TField);
			// Example: with PayIb = 100 and ShowMinIb = 10 set, the output has field 1 with 100
			// and field 3 with 10, then the stop marker. Field 2 is left out.
			if (this.__isset.payIb)
			{
				field.Name = "payIb";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(this.PayIb);
				oprot.WriteFieldEnd();
			}
			if (this.__isset.showMaxIb)
			{
				field.Name = "showMaxIb";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(this.ShowMaxIb);
				oprot.WriteFieldEnd();
			}
			if (this.__isset.showMinIb)
			{
				field.Name = "showMinIb";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(this.ShowMinIb);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
