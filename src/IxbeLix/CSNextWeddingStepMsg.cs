/*
 * Wraps a single WeddingStep value and writes it as Thrift field 1 once it has been assigned.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSNextWeddingStepMsg : TBase
	{
		private WeddingStep _nextWeddingStep;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool nextWeddingStep;
		}

		public WeddingStep NextWeddingStep
		{
			get
			{
				return this._nextWeddingStep;
			}
			set
			{
				this.__isset.nextWeddingStep = true;
				this._nextWeddingStep = value;
			}
		}

		public CSNextWeddingStepMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSNextWeddingStepMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.nextWeddingStep)
			{
				field.Name = "nextWeddingStep";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The enum is sent as its underlying number through an int cast under type I32.
				// Renumbering WeddingStep members therefore changes what the peer receives; for
				// example, a member with value 3 goes out as the 32-bit integer 3.
				oprot.WriteI32((int)NextWeddingStep);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
