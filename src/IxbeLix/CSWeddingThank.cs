/*
 * Serializes an int candy bag id and a thank-you text as fields 1 and 2 of a Thrift struct.
 * Setters raise their __isset flags, and Write checks them before writing each field.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSWeddingThank : TBase
	{
		private int _candyBagId;
		private string _thankContent;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool candyBagId;
			public bool thankContent;
		}

		public int CandyBagId
		{
			get
			{
				return this._candyBagId;
			}
			set
			{
				this.__isset.candyBagId = true;
				this._candyBagId = value;
			}
		}

		public string ThankContent
		{
			get
			{
				return this._thankContent;
			}
			set
			{
				this.__isset.thankContent = true;
				this._thankContent = value;
			}
		}

		public CSWeddingThank()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSWeddingThank");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// The int id needs only its flag, since it cannot be null.
			if (__isset.candyBagId)
			{
				field.Name = "candyBagId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(CandyBagId);
				oprot.WriteFieldEnd();
			}
			// The text needs both its flag and a non-null value. An empty string is still sent.
			if (ThankContent != null && __isset.thankContent)
			{
				field.Name = "thankContent";
				field.Type = TType.String;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(ThankContent);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
