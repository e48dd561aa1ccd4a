/*
 * Writes a Thrift struct with a 32-bit point item as field 1 and a 64-bit order id as field 2,
 * each written only once its setter has raised the matching __isset flag.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSBuyPointItemMsg : TBase
	{
		private int _pointItem;
		private long _orderId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool pointItem;
			public bool orderId;
		}

		public int PointItem
		{
			get
			{
				return this._pointItem;
			}
			set
			{
				this.__isset.pointItem = true;
				this._pointItem = value;
			}
		}

		public long OrderId
		{
			get
			{
				return this._orderId;
			}
			set
			{
				this.__isset.orderId = true;
				this._orderId = value;
			}
		}

		public CSBuyPointItemMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSBuyPointItemMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.pointItem)
			{
				field.Name = "pointItem";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(PointItem);
				oprot.WriteFieldEnd();
			}
			// The I64 header type and WriteI64 go together; an id such as 5000000000 exceeds the
			// int range and fits only because this field is 64-bit.
			if (__isset.orderId)
			{
				field.Name = "orderId";
				field.Type = TType.I64;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(OrderId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
