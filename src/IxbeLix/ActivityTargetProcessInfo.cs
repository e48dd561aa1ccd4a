/*
 * Carries up to three optional values, a bool and two ints, over a Thrift stream. Setters flag
 * each value in __isset, and Read fills the values by field ID, skipping anything unknown or
 * mistyped. Write sends only the flagged fields, followed by a stop marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class ActivityTargetProcessInfo : TBase
	{
		private bool _canGetPrize;
		private int _targetId;
		private int _curNum;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool canGetPrize;
			public bool targetId;
			public bool curNum;
		}

		public bool CanGetPrize
		{
			get
			{
				return this._canGetPrize;
			}
			set
			{
				this.__isset.canGetPrize = true;
				this._canGetPrize = value;
			}
		}

		public int TargetId
		{
			get
			{
				return this._targetId;
			}
			set
			{
				this.__isset.targetId = true;
				this._targetId = value;
			}
		}

		public int CurNum
		{
			get
			{
				return this._curNum;
			}
			set
			{
				this.__isset.curNum = true;
				this._curNum = value;
			}
		}

		public ActivityTargetProcessInfo()
		{
		}

		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			// Reads until the stop marker. Fields absent from the stream leave the current values
			// and flags untouched.
			while (true)
			{
				field = iprot.ReadFieldBegin();
				if (field.Type == TType.Stop)
				{
					break;
				}
				switch (field.ID)
				{
					case 1:
						// Only a Bool-typed field 1 is accepted. Any other type is skipped,
						// leaving CanGetPrize and its flag unchanged.
						if (field.Type == TType.Bool)
						{
							CanGetPrize = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							TargetId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							CurNum = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					default:
						TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("ActivityTargetProcessInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// A false value is still written when its flag is set, so the receiver can tell an
			// explicit false from a missing field.
			if (__isset.canGetPrize)
			{
				field.Name = "canGetPrize";
				field.Type = TType.Bool;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(CanGetPrize);
				oprot.WriteFieldEnd();
			}
			if (__isset.targetId)
			{
				field.Name = "targetId";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(TargetId);
				oprot.WriteFieldEnd();
			}
			if (__isset.curNum)
			{
				field.Name = "curNum";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(CurNum);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
