/*
 * Holds two integers, a type code and a position id. It reads and writes them as I32 fields 1 and
 * 2 through a Thrift protocol, writing only fields whose setters have run.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	/// <summary>
	/// A field set to 0 is still written when flagged, while a field never set is left out. The
	/// output therefore distinguishes an explicit 0 from an absent value.
	/// </summary>
	[Serializable]
	public class BoxData : TBase
	{
		private int _type;
		private int _posId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool type;
			public bool posId;
		}

		public int Type
		{
			get
			{
				return this._type;
			}
			set
			{
				this.__isset.type = true;
				this._type = value;
			}
		}

		public int PosId
		{
			get
			{
				return this._posId;
			}
			set
			{
				this.__isset.posId = true;
				this._posId = value;
			}
		}

		public BoxData()
		{
		}

		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				field = iprot.ReadFieldBegin();
				if (field.Type == TType.Stop)
				{
					break;
				}
				// Any ID other than 1 or 2 is skipped, and so is any type other than I32 for those
				// two IDs. A skipped field leaves its property and flag untouched.
				switch (field.ID)
				{
					case 1:
						if (field.Type == TType.I32)
						{
							Type = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							PosId = iprot.ReadI32();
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
			TStruct struc = new TStruct("BoxData");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.type)
			{
				field.Name = "type";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Type);
				oprot.WriteFieldEnd();
			}
			if (__isset.posId)
			{
				field.Name = "posId";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(PosId);
				oprot.WriteFieldEnd();
			}
			// The stop marker is what ends the loop in Read.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
