/*
 * Writes a four-field Thrift struct: a byte status (field 1) and three float coordinates (fields 2
 * to 4). Each setter flags its field in __isset, and Write sends the flagged fields in ID order,
 * so a partial position such as X and Z without Y can be sent.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSChangeGroundArea : TBase
	{
		private byte _targetGroundStatus;
		private float _posX;
		private float _posY;
		private float _posZ;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool targetGroundStatus;
			public bool posX;
			public bool posY;
			public bool posZ;
		}

		public byte TargetGroundStatus
		{
			get
			{
				return this._targetGroundStatus;
			}
			set
			{
				this.__isset.targetGroundStatus = true;
				this._targetGroundStatus = value;
			}
		}

		public float PosX
		{
			get
			{
				return this._posX;
			}
			set
			{
				this.__isset.posX = true;
				this._posX = value;
			}
		}

		public float PosY
		{
			get
			{
				return this._posY;
			}
			set
			{
				this.__isset.posY = true;
				this._posY = value;
			}
		}

		public float PosZ
		{
			get
			{
				return this._posZ;
			}
			set
			{
				this.__isset.posZ = true;
				this._posZ = value;
			}
		}

		public CSChangeGroundArea()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSChangeGroundArea");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.targetGroundStatus)
			{
				field.Name = "targetGroundStatus";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(TargetGroundStatus);
				oprot.WriteFieldEnd();
			}
			if (__isset.posX)
			{
				field.Name = "posX";
				// The float is widened to double because the field is declared Double. The
				// widening is exact, but the value keeps its float precision, so 0.1f arrives as
				// about 0.100000001490116.
				field.Type = TType.Double;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(PosX);
				oprot.WriteFieldEnd();
			}
			if (__isset.posY)
			{
				field.Name = "posY";
				field.Type = TType.Double;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(PosY);
				oprot.WriteFieldEnd();
			}
			// Coordinates are sent in X, Y, Z order with IDs 2, 3 and 4; readers match fields by
			// these IDs, so changing one breaks their mapping.
			if (__isset.posZ)
			{
				field.Name = "posZ";
				field.Type = TType.Double;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(PosZ);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
