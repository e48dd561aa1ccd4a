/*
 * Serializes one optional nested BusinessCardInfo as Thrift field 1 of type Struct. The nested
 * object's own Write produces its body, between this struct's field-begin and field-end markers.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSSaveBusinessCardInfoMsg : TBase
	{
		private BusinessCardInfo _info;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool info;
		}

		public BusinessCardInfo Info
		{
			get
			{
				return this._info;
			}
			set
			{
				this.__isset.info = true;
				this._info = value;
			}
		}

		public CSSaveBusinessCardInfoMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSSaveBusinessCardInfoMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Assigning null still sets the flag, so the null test is what keeps Info.Write from
			// being called on a missing object.
			if (Info != null && __isset.info)
			{
				field.Name = "info";
				field.Type = TType.Struct;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				Info.Write(oprot);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
