/*
 * Serializes a final position (three floats) and a broadcast flag as a Thrift struct. Each setter
 * records presence in __isset. Write emits only the flagged fields, in id order 1 to 4, widening
 * each float coordinate to a Thrift double on the way out.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSStopMoveMsg : TBase
	{
		private float _lastX;
		private float _lastY;
		private float _lastZ;
		private bool _needBroadcast;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool lastX;
			public bool lastY;
			public bool lastZ;
			public bool needBroadcast;
		}

		public float LastX
		{
			get
			{
				return this._lastX;
			}
			set
			{
				this.__isset.lastX = true;
				this._lastX = value;
			}
		}

		public float LastY
		{
			get
			{
				return this._lastY;
			}
			set
			{
				this.__isset.lastY = true;
				this._lastY = value;
			}
		}

		public float LastZ
		{
			get
			{
				return this._lastZ;
			}
			set
			{
				this.__isset.lastZ = true;
				this._lastZ = value;
			}
		}

		public bool NeedBroadcast
		{
			get
			{
				return this._needBroadcast;
			}
			set
			{
				this.__isset.needBroadcast = true;
				this._needBroadcast = value;
			}
		}

		public CSStopMoveMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSStopMoveMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.lastX)
			{
				field.Name = "lastX";
				field.Type = TType.Double;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The field is declared Double, so the float is implicitly widened. 1.5f arrives
				// as exactly 1.5, while 0.1f arrives as 0.100000001490116…, the float's own value,
				// not 0.1.
				oprot.WriteDouble(LastX);
				oprot.WriteFieldEnd();
			}
			if (__isset.lastY)
			{
				field.Name = "lastY";
				field.Type = TType.Double;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(LastY);
				oprot.WriteFieldEnd();
			}
			if (__isset.lastZ)
			{
				field.Name = "lastZ";
				field.Type = TType.Double;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(LastZ);
				oprot.WriteFieldEnd();
			}
			// A false NeedBroadcast that was assigned is still written. Only a value that was
			// never assigned is left off the wire.
			if (__isset.needBroadcast)
			{
				field.Name = "needBroadcast";
				field.Type = TType.Bool;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(NeedBroadcast);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
