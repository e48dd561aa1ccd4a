/*
 * Serializes a message with an optional 32-bit music id and an optional 64-bit target char id. The
 * setters mark presence in __isset. Write emits field 1 (music id) and field 2 (target) only for
 * marked values, then the stop marker. Read only logs an error.
 */
using System;

using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSAddGroundMusic : TBase
	{
		private int _musiceId;
		private long _toCharId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool musiceId;
			public bool toCharId;
		}

		public int MusiceId
		{
			get
			{
				return this._musiceId;
			}
			set
			{
				this.__isset.musiceId = true;
				this._musiceId = value;
			}
		}

		public long ToCharId
		{
			get
			{
				return this._toCharId;
			}
			set
			{
				this.__isset.toCharId = true;
				this._toCharId = value;
			}
		}

		public CSAddGroundMusic()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct structure = new TStruct("CSAddGroundMusic");
			oprot.WriteStructBegin(structure);
			// The same TField is refilled for each field, with name, type and id all replaced
			// before WriteFieldBegin, so no setting carries over from field 1 to field 2.
			TField field = default(TField);
			if (this.__isset.musiceId)
			{
				field.Name = "musiceId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(this.MusiceId);
				oprot.WriteFieldEnd();
			}
			// A message with only ToCharId set carries field 2 alone; field ids let the reader
			// match it without field 1.
			if (this.__isset.toCharId)
			{
				field.Name = "toCharId";
				field.Type = TType.I64;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(this.ToCharId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
