/*
 * Serializes a Thrift request with one int level as I32 field 1; the setter raises __isset.level,
 * and Write emits the field only when that flag is set.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSGetPopLevelPrize : TBase
	{
		private int _level;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool level;
		}

		public int Level
		{
			get
			{
				return this._level;
			}
			set
			{
				this.__isset.level = true;
				this._level = value;
			}
		}

		public CSGetPopLevelPrize()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSGetPopLevelPrize");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.level)
			{
				field.Name = "level";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Level);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
