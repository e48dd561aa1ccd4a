/*
 * Writes a Thrift struct whose only possible field is ConstellationId, a byte sent as field 1. The
 * setter marks the field in __isset; Write skips it otherwise and always ends with the stop
 * marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSReqConstellationItemsMsg : TBase
	{
		private byte _constellationId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool constellationId;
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

		public CSReqConstellationItemsMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSReqConstellationItemsMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.constellationId)
			{
				field.Name = "constellationId";
				// The declared Byte type must agree with WriteByte below; a mismatch would make
				// the reader decode the value wrongly.
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(ConstellationId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
