/*
 * Builds a Thrift struct of four optional fields, two bytes and two strings, for sending. Each
 * setter records presence in __isset. Write then walks ids 1 to 4 and emits only the marked
 * fields, and the strings must also be non-null. The receiver decodes by these field ids and
 * types, so they must stay stable.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSCreateNewCharMsg : TBase
	{
		private byte _sex;
		private byte _modelId;
		private string _headIconId;
		private string _name;
		/// <summary>
		/// One presence flag per field. The field is public, so a caller can clear a flag to drop
		/// that field from the next Write.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool sex;
			public bool modelId;
			public bool headIconId;
			public bool name;
		}

		public byte Sex
		{
			get
			{
				return this._sex;
			}
			set
			{
				this.__isset.sex = true;
				this._sex = value;
			}
		}

		public byte ModelId
		{
			get
			{
				return this._modelId;
			}
			set
			{
				this.__isset.modelId = true;
				this._modelId = value;
			}
		}

		public string HeadIconId
		{
			get
			{
				return this._headIconId;
			}
			set
			{
				this.__isset.headIconId = true;
				this._headIconId = value;
			}
		}

		public string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				this.__isset.name = true;
				this._name = value;
			}
		}

		public CSCreateNewCharMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSCreateNewCharMsg");
			oprot.WriteStructBegin(struc);
			// This single TField is reused for every field, and each branch overwrites its name,
			// type and id before WriteFieldBegin.
			TField field = new TField();
			if (__isset.sex)
			{
				field.Name = "sex";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Sex);
				oprot.WriteFieldEnd();
			}
			if (__isset.modelId)
			{
				field.Name = "modelId";
				field.Type = TType.Byte;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(ModelId);
				oprot.WriteFieldEnd();
			}
			// A string set to null still has its flag on but is skipped here. For example, Name =
			// null writes nothing for id 4.
			if (HeadIconId != null && __isset.headIconId)
			{
				field.Name = "headIconId";
				field.Type = TType.String;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(HeadIconId);
				oprot.WriteFieldEnd();
			}
			if (Name != null && __isset.name)
			{
				field.Name = "name";
				field.Type = TType.String;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Name);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
