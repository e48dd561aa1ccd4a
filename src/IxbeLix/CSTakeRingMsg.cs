/*
 * Serializes a single int ring id as field 1 of a Thrift struct, included only after the RingId
 * setter has flagged it in __isset.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSTakeRingMsg : TBase
	{
		private int _ringId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool ringId;
		}

		public int RingId
		{
			get
			{
				return this._ringId;
			}
			set
			{
				this.__isset.ringId = true;
				this._ringId = value;
			}
		}

		public CSTakeRingMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSTakeRingMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Without the flag, the struct goes out holding only its field stop. The receiver then
			// sees no field 1, rather than a 0.
			if (__isset.ringId)
			{
				field.Name = "ringId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(RingId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
