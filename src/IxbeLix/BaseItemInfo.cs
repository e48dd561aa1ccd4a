using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class BaseItemInfo : TBase
	{
		private int _templateId;
		private int _instanceId;
		private byte _bind;
		private int _count;
		private int _validTime;
		private bool _isBagItemUsing;
		private int _type;
		private AvatarDiyArea _diyAreas;
		private AvatarDiyEquipSpecialEffects _specialEffects;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool templateId;
			public bool instanceId;
			public bool bind;
			public bool count;
			public bool validTime;
			public bool isBagItemUsing;
			public bool type;
			public bool diyAreas;
			public bool specialEffects;
		}

		public int TemplateId
		{
			get
			{
				return this._templateId;
			}
			set
			{
				this.__isset.templateId = true;
				this._templateId = value;
			}
		}

		public int InstanceId
		{
			get
			{
				return this._instanceId;
			}
			set
			{
				this.__isset.instanceId = true;
				this._instanceId = value;
			}
		}

		public byte Bind
		{
			get
			{
				return this._bind;
			}
			set
			{
				this.__isset.bind = true;
				this._bind = value;
			}
		}

		public int Count
		{
			get
			{
				return this._count;
			}
			set
			{
				this.__isset.count = true;
				this._count = value;
			}
		}

		public int ValidTime
		{
			get
			{
				return this._validTime;
			}
			set
			{
				this.__isset.validTime = true;
				this._validTime = value;
			}
		}

		public bool IsBagItemUsing
		{
			get
			{
				return this._isBagItemUsing;
			}
			set
			{
				this.__isset.isBagItemUsing = true;
				this._isBagItemUsing = value;
			}
		}

		public int Type
		{
			get
			{
				return this._type;
			}
			set
			{
				this.__isset.type = true;
				this._type = value;
			}
		}

		public AvatarDiyArea DiyAreas
		{
			get
			{
				return this._diyAreas;
			}
			set
			{
				this.__isset.diyAreas = true;
				this._diyAreas = value;
			}
		}

		public AvatarDiyEquipSpecialEffects SpecialEffects
		{
			get
			{
				return this._specialEffects;
			}
			set
			{
				this.__isset.specialEffects = true;
				this._specialEffects = value;
			}
		}

		public BaseItemInfo()
		{
		}

		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				field = iprot.ReadFieldBegin();
				if (field.Type == TType.Stop)
				{
					break;
				}
				switch (field.ID)
				{
					case 1:
						if (field.Type == TType.I32)
						{
							TemplateId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							InstanceId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.Byte)
						{
							Bind = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.I32)
						{
							Count = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.I32)
						{
							ValidTime = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.Bool)
						{
							IsBagItemUsing = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == TType.I32)
						{
							Type = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 8:
						if (field.Type == TType.Struct)
						{
							DiyAreas = new AvatarDiyArea();
							DiyAreas.Read(iprot);
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 9:
						if (field.Type == TType.Struct)
						{
							SpecialEffects = new AvatarDiyEquipSpecialEffects();
							SpecialEffects.Read(iprot);
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					default:
						TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("BaseItemInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.templateId)
			{
				field.Name = "templateId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(TemplateId);
				oprot.WriteFieldEnd();
			}
			if (__isset.instanceId)
			{
				field.Name = "instanceId";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(InstanceId);
				oprot.WriteFieldEnd();
			}
			if (__isset.bind)
			{
				field.Name = "bind";
				field.Type = TType.Byte;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Bind);
				oprot.WriteFieldEnd();
			}
			if (__isset.count)
			{
				field.Name = "count";
				field.Type = TType.I32;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Count);
				oprot.WriteFieldEnd();
			}
			if (__isset.validTime)
			{
				field.Name = "validTime";
				field.Type = TType.I32;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ValidTime);
				oprot.WriteFieldEnd();
			}
			if (__isset.isBagItemUsing)
			{
				field.Name = "isBagItemUsing";
				field.Type = TType.Bool;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(IsBagItemUsing);
				oprot.WriteFieldEnd();
			}
			if (__isset.type)
			{
				field.Name = "type";
				field.Type = TType.I32;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Type);
				oprot.WriteFieldEnd();
			}
			if (DiyAreas != null && __isset.diyAreas)
			{
				field.Name = "diyAreas";
				field.Type = TType.Struct;
				field.ID = 8;
				oprot.WriteFieldBegin(field);
				DiyAreas.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (SpecialEffects != null && __isset.specialEffects)
			{
				field.Name = "specialEffects";
				field.Type = TType.Struct;
				field.ID = 9;
				oprot.WriteFieldBegin(field);
				SpecialEffects.Write(oprot);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
