/*
 * Encodes an avatar instance id (i64, field 1) and a nested AvatarDiyArea struct (field 2) for
 * sending. The setters flag presence in __isset. Write emits the id when it is flagged, and the
 * nested struct only when it is both flagged and non-null.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSDiyAvatarMsg : TBase
	{
		private long _avatarInstId;
		private AvatarDiyArea _diyAreas;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool avatarInstId;
			public bool diyAreas;
		}

		public long AvatarInstId
		{
			get
			{
				return this._avatarInstId;
			}
			set
			{
				this.__isset.avatarInstId = true;
				this._avatarInstId = value;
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

		public CSDiyAvatarMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSDiyAvatarMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.avatarInstId)
			{
				field.Name = "avatarInstId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(AvatarInstId);
				oprot.WriteFieldEnd();
			}
			if (DiyAreas != null && __isset.diyAreas)
			{
				field.Name = "diyAreas";
				field.Type = TType.Struct;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				// The nested value writes itself into the same protocol between this field's begin
				// and end markers, so its own Write must produce a complete struct.
				DiyAreas.Write(oprot);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
