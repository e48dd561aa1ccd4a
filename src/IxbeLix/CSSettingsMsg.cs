/*
 * Serializes one optional 16-bit value as Thrift field 1 of type I16, written only once CharSwitch
 * has been assigned. Otherwise the struct holds just the stop marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSSettingsMsg : TBase
	{
		private short _charSwitch;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool charSwitch;
		}

		public short CharSwitch
		{
			get
			{
				return this._charSwitch;
			}
			set
			{
				this.__isset.charSwitch = true;
				this._charSwitch = value;
			}
		}

		public CSSettingsMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSSettingsMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// The I16 wire type matches both the short property and the WriteI16 call, so changing
			// one of the three means changing the others.
			if (__isset.charSwitch)
			{
				field.Name = "charSwitch";
				field.Type = TType.I16;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(CharSwitch);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
