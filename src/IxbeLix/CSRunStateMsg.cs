/*
 * Serializes one optional 32-bit state value as Thrift field 1. If State was never assigned, Write
 * emits an empty struct made only of begin, stop and end markers.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSRunStateMsg : TBase
	{
		private int _state;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool state;
		}

		public int State
		{
			get
			{
				return this._state;
			}
			set
			{
				this.__isset.state = true;
				this._state = value;
			}
		}

		public CSRunStateMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSRunStateMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// The check reads the flag, not the value, because 0 is both the int default and a
			// value that can be sent.
			if (__isset.state)
			{
				field.Name = "state";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(State);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
