/*
 * Serializes one optional name string as Thrift field 1, written only when Name has been assigned
 * a non-null value. The struct is closed with a stop marker either way.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSSearchPlayerMsg : TBase
	{
		private string _name;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool name;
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

		public CSSearchPlayerMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSSearchPlayerMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Both conditions must hold: assigning null raises the flag but still leaves field 1
			// out.
			if (Name != null && __isset.name)
			{
				field.Name = "name";
				field.Type = TType.String;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Name);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
