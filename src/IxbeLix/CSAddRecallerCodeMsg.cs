/*
 * Writes a one-field Thrift struct holding a string under field ID 1, sent only after RecallerCode
 * has been assigned.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSAddRecallerCodeMsg : TBase
	{
		private string _recallerCode;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool recallerCode;
		}

		public string RecallerCode
		{
			get
			{
				return this._recallerCode;
			}
			set
			{
				this.__isset.recallerCode = true;
				this._recallerCode = value;
			}
		}

		public CSAddRecallerCodeMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSAddRecallerCodeMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Assigning null still raises the flag, so the null test is what keeps a null string
			// off the wire; in that case only the stop marker follows the struct header.
			if (RecallerCode != null && __isset.recallerCode)
			{
				field.Name = "recallerCode";
				field.Type = TType.String;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(RecallerCode);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
