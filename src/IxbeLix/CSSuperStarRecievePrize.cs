/*
 * Serializes one int id as field 1 of a Thrift struct. It is written only once the Id setter has
 * raised __isset.id, and nothing in this class clears that flag again.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSSuperStarRecievePrize : TBase
	{
		private int _id;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool id;
		}

		public int Id
		{
			get
			{
				return this._id;
			}
			set
			{
				this.__isset.id = true;
				this._id = value;
			}
		}

		public CSSuperStarRecievePrize()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSSuperStarRecievePrize");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Testing the flag rather than the value lets an explicitly assigned Id of 0 be sent.
			if (__isset.id)
			{
				field.Name = "id";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Id);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
