/*
 * Carries a fashion ID and a 64-bit valid time and serializes them as a Thrift struct with field
 * IDs 1 and 2. Setting either property flags it in __isset; Write emits only flagged fields, and
 * Read sets fields through the properties, so the flags also record what a read found. Every
 * constructor, accessor and method carries NoInlining, which stops the JIT from inlining them but
 * changes no result.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class FashionInfo : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FashionInfo()
		{
		}

		/// <summary>
		/// Unlike FashionPrize, the time here is a long and travels as I64; a stream that sends it
		/// as I32 has it skipped, not widened.
		/// </summary>
		private int _fashionId;
		private long _validTime;
		public int FashionId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._fashionId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.fashionId = true;
				this._fashionId = value;
			}
		}
		public long ValidTime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._validTime;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.validTime = true;
				this._validTime = value;
			}
		}
		public FashionInfo.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool fashionId;
			public bool validTime;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(Thrift.Protocol.TProtocol iprot)
		{
			iprot.ReadStructBegin();
			Thrift.Protocol.TField tField;
			// Loops until the Stop marker; fields may come in any order, and a repeated ID
			// overwrites the earlier value.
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
						this.FashionId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.ValidTime = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unknown field IDs are skipped whole, so extra fields in the stream do not break
				// the read.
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
			Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("FashionInfo");
			oprot.WriteStructBegin(struc);
			Thrift.Protocol.TField field = default(Thrift.Protocol.TField);
			// Value fields have no null check: once flagged, even a zero is written.
			if (this.__isset.fashionId)
			{
				field.Name = "fashionId";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(this.FashionId);
				oprot.WriteFieldEnd();
			}
			if (this.__isset.validTime)
			{
				field.Name = "validTime";
				field.Type = Thrift.Protocol.TType.I64;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(this.ValidTime);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
