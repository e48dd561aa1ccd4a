/*
 * Describes an owned avatar item: template and instance IDs, a count, a time value, optional area
 * and effect customization, and a byte flag, all serialized as a Thrift struct with IDs 1 to 7.
 * Property setters mark __isset, so Write sends only assigned fields and skips null nested
 * structs. Read restores each field it finds and delegates the nested structs to AvatarDiyArea and
 * AvatarDiyEquipSpecialEffects. Read and Write must keep the same ID-to-type pairs, such as ID 2
 * as I64, or the peer skips the mismatched field.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class AvatarItemInfo : TBase
	{
		private int _templateId;
		private long _instanceId;
		private int _count;
		private int _validTime;
		private AvatarDiyArea _diyAreas;
		private AvatarDiyEquipSpecialEffects _diyEffects;
		private byte _bind;
		/// <summary>
		/// An unset flag means the field is absent on the wire, which differs from a field sent as
		/// 0. Both read back as 0 through the getter, but only the sent one has its flag set.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool templateId;
			public bool instanceId;
			public bool count;
			public bool validTime;
			public bool diyAreas;
			public bool diyEffects;
			public bool bind;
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

		public long InstanceId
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

		public AvatarDiyEquipSpecialEffects DiyEffects
		{
			get
			{
				return this._diyEffects;
			}
			set
			{
				this.__isset.diyEffects = true;
				this._diyEffects = value;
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

		public AvatarItemInfo()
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
						// InstanceId is the only 64-bit field. An I32 sent under ID 2 does not
						// match and is skipped, leaving InstanceId unchanged.
						if (field.Type == TType.I64)
						{
							InstanceId = iprot.ReadI64();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							Count = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.I32)
						{
							ValidTime = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.Struct)
						{
							// Any earlier DiyAreas is replaced by the newly read struct, not
							// merged with it.
							DiyAreas = new AvatarDiyArea();
							DiyAreas.Read(iprot);
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.Struct)
						{
							DiyEffects = new AvatarDiyEquipSpecialEffects();
							DiyEffects.Read(iprot);
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == TType.Byte)
						{
							Bind = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// IDs beyond 7 are skipped together with their full payload, so the stream
					// stays aligned for the next field.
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
			TStruct struc = new TStruct("AvatarItemInfo");
			oprot.WriteStructBegin(struc);
			// A single TField is reused for every field; each block overwrites Name, Type and ID
			// before WriteFieldBegin.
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
				field.Type = TType.I64;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(InstanceId);
				oprot.WriteFieldEnd();
			}
			if (__isset.count)
			{
				field.Name = "count";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Count);
				oprot.WriteFieldEnd();
			}
			if (__isset.validTime)
			{
				field.Name = "validTime";
				field.Type = TType.I32;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ValidTime);
				oprot.WriteFieldEnd();
			}
			// Nested structs are written inline between field begin and end, and their own Stop
			// marker closes them.
			if (DiyAreas != null && __isset.diyAreas)
			{
				field.Name = "diyAreas";
				field.Type = TType.Struct;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				DiyAreas.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (DiyEffects != null && __isset.diyEffects)
			{
				field.Name = "diyEffects";
				field.Type = TType.Struct;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				DiyEffects.Write(oprot);
				oprot.WriteFieldEnd();
			}
			// Bind is the last field, ID 7. A new field needs both a matching case in Read and a
			// guarded block here.
			if (__isset.bind)
			{
				field.Name = "bind";
				field.Type = TType.Byte;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Bind);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
