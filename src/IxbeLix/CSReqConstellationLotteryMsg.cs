/*
 * Encodes ConstellationId as a Byte field with ID 1 and Count as an I16 field with ID 2. Both are
 * optional and gated on the __isset flags that their setters raise. Write emits whichever are
 * flagged, in ID order, and then the stop marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSReqConstellationLotteryMsg : TBase
	{
		private byte _constellationId;
		private short _count;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool constellationId;
			public bool count;
		}

		public byte ConstellationId
		{
			get
			{
				return this._constellationId;
			}
			set
			{
				this.__isset.constellationId = true;
				this._constellationId = value;
			}
		}

		/// <summary>
		/// Count is a short, so it ranges from -32768 to 32767 and is written with WriteI16.
		/// </summary>
		public short Count
		{
			get
			{
				return this._count;
			}
			set
			{
				this.__isset.count = true;
				this._count = value;
			}
		}

		public CSReqConstellationLotteryMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSReqConstellationLotteryMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.constellationId)
			{
				field.Name = "constellationId";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(ConstellationId);
				oprot.WriteFieldEnd();
			}
			// The two fields are independent: either, both or neither may appear in the output.
			if (__isset.count)
			{
				field.Name = "count";
				field.Type = TType.I16;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(Count);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
