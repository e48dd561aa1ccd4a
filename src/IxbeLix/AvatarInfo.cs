/*
 * Describes an avatar by template ID plus optional area-customization and special-effect structs,
 * and serializes it as a Thrift struct whose nested parts use their own Read and Write.
 * Constructors either copy another instance or set just the template ID. Setters flag fields in
 * __isset, so Write sends only fields that were assigned and are non-null.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class AvatarInfo : TBase
	{
		private int _templateId;
		private AvatarDiyArea _diyAreas;
		private AvatarDiyEquipSpecialEffects _diyEffects;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool templateId;
			public bool diyAreas;
			public bool diyEffects;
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

		// A copy of another avatar entry, with the same fields set.
		public AvatarInfo(AvatarInfo other)
		{
			// The nested objects are shared, not cloned, so later changes to other's DiyAreas or
			// DiyEffects contents show through in this copy. The Isset struct is copied by value.
			// A null other throws NullReferenceException.
			this._templateId = other._templateId;
			this._diyAreas = other._diyAreas;
			this._diyEffects = other._diyEffects;
			this.__isset = other.__isset;
		}

		public AvatarInfo(int templateId)
		{
			// Going through the property sets the templateId flag, so Write sends field 1 even for
			// template 0.
			this.TemplateId = templateId;
		}

		public AvatarInfo()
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
						if (field.Type == TType.Struct)
						{
							// The setter flags the field before the nested Read runs, so if that
							// Read throws, the flag stays set on a partly filled object.
							DiyAreas = new AvatarDiyArea();
							DiyAreas.Read(iprot);
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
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
			TStruct struc = new TStruct("AvatarInfo");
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
			// Both the flag and a non-null value are needed; assigning null through the setter
			// leaves the field out.
			if (DiyAreas != null && __isset.diyAreas)
			{
				field.Name = "diyAreas";
				field.Type = TType.Struct;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				DiyAreas.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (DiyEffects != null && __isset.diyEffects)
			{
				field.Name = "diyEffects";
				field.Type = TType.Struct;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				DiyEffects.Write(oprot);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
