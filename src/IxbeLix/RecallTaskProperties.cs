/*
 * Pairs an int limit parameter with a byte status and serialises the pair as a Thrift struct, with
 * field 1 as I32 and field 2 as a byte. Each setter flags its field in __isset. Write consults
 * those flags, and Read assigns through the setters, so a value read from the wire is written back
 * only if it actually arrived. RecallTaskTotal holds a list of these and calls Read and Write on
 * each element in turn.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class RecallTaskProperties : Thrift.Protocol.TBase
	{

		/// <summary>
		/// NoInlining keeps the runtime from inlining this constructor and the accessors and
		/// methods marked the same way. It has no effect on the serialised data.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RecallTaskProperties()
		{
		}

		private int _limitParam;
		private byte _activeStatues;
		public int LimitParam
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._limitParam;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.limitParam = true;
				this._limitParam = value;
			}
		}
		public byte ActiveStatues
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._activeStatues;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.activeStatues = true;
				this._activeStatues = value;
			}
		}
		/// <summary>
		/// The properties above use this field even though it is declared after them. Both flags
		/// start false, so a fresh object writes an empty struct holding only the Stop marker.
		/// </summary>
		public RecallTaskProperties.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool limitParam;
			public bool activeStatues;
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
						this.LimitParam = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.Byte)
					{
						// The status is a single byte. A mismatched wire type skips the field and
						// leaves any earlier value and flag untouched.
						this.ActiveStatues = iprot.ReadByte();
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
			Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("RecallTaskProperties");
			oprot.WriteStructBegin(struc);
			// default(TField) gives a zeroed struct, and every block below sets all of Name, Type
			// and ID before using it.
			Thrift.Protocol.TField field = default(Thrift.Protocol.TField);
			if (this.__isset.limitParam)
			{
				field.Name = "limitParam";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(this.LimitParam);
				oprot.WriteFieldEnd();
			}
			if (this.__isset.activeStatues)
			{
				field.Name = "activeStatues";
				field.Type = Thrift.Protocol.TType.Byte;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(this.ActiveStatues);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
