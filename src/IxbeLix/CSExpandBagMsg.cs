/*
 * Serializes a Thrift request with one 16-bit expand count as field 1. The setter raises
 * __isset.expandCount, and Write skips the field while that flag is false.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSExpandBagMsg : TBase
	{
		private short _expandCount;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool expandCount;
		}

		public short ExpandCount
		{
			get
			{
				return this._expandCount;
			}
			set
			{
				// Assigning 0 still sets the flag, so an explicit zero is sent while an unassigned
				// count is omitted.
				this.__isset.expandCount = true;
				this._expandCount = value;
			}
		}

		public CSExpandBagMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSExpandBagMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.expandCount)
			{
				field.Name = "expandCount";
				field.Type = TType.I16;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(ExpandCount);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
