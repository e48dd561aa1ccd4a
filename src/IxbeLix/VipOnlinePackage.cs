/*
 * Holds three integers (needed online minutes, needed VIP level and an ID), a nested PrizeInfo and
 * a boolean receive status, and serializes them as Thrift fields 1 to 5. Setters mark each field
 * in __isset. Read assigns matching fields through the setters and skips the rest; for field 2 it
 * delegates to a fresh PrizeInfo's own Read. Write emits the marked fields in ID order, and the
 * nested package must also be non-null.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class VipOnlinePackage : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public VipOnlinePackage()
		{
		}

		/// <summary>
		/// NeedOnlineMin and NeedVipLvl are plain ints. This class applies no comparison or limit
		/// to either of them.
		/// </summary>
		private int _needOnlineMin;
		/// <summary>
		/// Starts null. Until Read or the setter assigns it, the getter returns null and Write
		/// leaves field 2 out.
		/// </summary>
		private PrizeInfo _onlinePackage;
		private int _needVipLvl;
		private int _id;
		/// <summary>
		/// False by default. Write checks only the flag, so an explicit false is sent once set,
		/// while a value that was never assigned is omitted.
		/// </summary>
		private bool _recieveStatus;
		public int NeedOnlineMin
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._needOnlineMin;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.needOnlineMin = true;
				this._needOnlineMin = value;
			}
		}
		public PrizeInfo OnlinePackage
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._onlinePackage;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.onlinePackage = true;
				this._onlinePackage = value;
			}
		}
		public int NeedVipLvl
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._needVipLvl;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.needVipLvl = true;
				this._needVipLvl = value;
			}
		}
		public int Id
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._id;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.id = true;
				this._id = value;
			}
		}
		public bool RecieveStatus
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._recieveStatus;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.recieveStatus = true;
				this._recieveStatus = value;
			}
		}
		public VipOnlinePackage.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool needOnlineMin;
			public bool onlinePackage;
			public bool needVipLvl;
			public bool id;
			public bool recieveStatus;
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
				// Unknown IDs fall to the default case and are skipped, so the remaining fields of
				// the struct can still be read.
				switch (tField.ID)
				{
				case 1:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.NeedOnlineMin = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// The setter runs before the nested Read, so onlinePackage is marked even
						// if the nested struct turns out to hold no fields.
						this.OnlinePackage = new PrizeInfo();
						this.OnlinePackage.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// A NeedVipLvl field arriving with another type, such as I64, is skipped
						// and leaves the property at its earlier value.
						this.NeedVipLvl = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Id = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 5:
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.RecieveStatus = iprot.ReadBool();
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
			Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("VipOnlinePackage");
			oprot.WriteStructBegin(struc);
			Thrift.Protocol.TField field = default(Thrift.Protocol.TField);
			if (this.__isset.needOnlineMin)
			{
				field.Name = "needOnlineMin";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(this.NeedOnlineMin);
				oprot.WriteFieldEnd();
			}
			// The null check lets a caller drop the package by setting it to null. The flag stays
			// set, but the field is omitted.
			if (this.OnlinePackage != null && this.__isset.onlinePackage)
			{
				field.Name = "onlinePackage";
				field.Type = Thrift.Protocol.TType.Struct;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				this.OnlinePackage.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (this.__isset.needVipLvl)
			{
				field.Name = "needVipLvl";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(this.NeedVipLvl);
				oprot.WriteFieldEnd();
			}
			if (this.__isset.id)
			{
				field.Name = "id";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(this.Id);
				oprot.WriteFieldEnd();
			}
			// RecieveStatus is written last, as field 5. A receiving Read marks it present only if
			// this block ran.
			if (this.__isset.recieveStatus)
			{
				field.Name = "recieveStatus";
				field.Type = Thrift.Protocol.TType.Bool;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(this.RecieveStatus);
				oprot.WriteFieldEnd();
			}
			// Ends the field list. Read stops at this marker, so omitted fields leave a new
			// receiving object's properties at their defaults.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
