/*
 * Writes up to two optional fields to a Thrift protocol: Type as a byte with ID 1 and Version as a
 * 32-bit int with ID 2. Each is written only if its setter ran, and both are followed by the stop
 * marker. Read does not populate the object; it only logs an error.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSReqComposeInfo : TBase
	{
		private byte _type;
		private int _version;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool type;
			public bool version;
		}

		public byte Type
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

		public int Version
		{
			get
			{
				return this._version;
			}
			set
			{
				this.__isset.version = true;
				this._version = value;
			}
		}

		public CSReqComposeInfo()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSReqComposeInfo");
			oprot.WriteStructBegin(struc);
			// One TField is reused for both blocks. Each block overwrites Name, Type and ID before
			// WriteFieldBegin, so nothing carries over between fields.
			TField field = new TField();
			if (__isset.type)
			{
				field.Name = "type";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Type);
				oprot.WriteFieldEnd();
			}
			if (__isset.version)
			{
				field.Name = "version";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Version);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
