/*
 * Pairs an integer input id with a one-byte key input type and serializes them as Thrift field ids
 * 1 and 2. The setters raise `__isset` flags. `Read` accepts each field only with its expected
 * wire type, `I32` or `Byte`, and `Write` sends only the flagged fields before the stop marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class TradSegmentInput : TBase
	{
		private int _inputId;
		/// <summary>
		/// An unsigned byte, so values are limited to 0 through 255.
		/// </summary>
		private byte _keyInputType;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool inputId;
			public bool keyInputType;
		}

		public int InputId
		{
			get
			{
				return this._inputId;
			}
			set
			{
				this.__isset.inputId = true;
				this._inputId = value;
			}
		}

		public byte KeyInputType
		{
			get
			{
				return this._keyInputType;
			}
			set
			{
				this.__isset.keyInputType = true;
				this._keyInputType = value;
			}
		}

		public TradSegmentInput()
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
				// Unknown ids and mismatched types are skipped, so a sender may add fields without
				// breaking this reader.
				switch (field.ID)
				{
					case 1:
						if (field.Type == TType.I32)
						{
							InputId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.Byte)
						{
							KeyInputType = iprot.ReadByte();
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
			TStruct struc = new TStruct("TradSegmentInput");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.inputId)
			{
				field.Name = "inputId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(InputId);
				oprot.WriteFieldEnd();
			}
			// With both fields set, the binary protocol writes 3+4 bytes for field 1, 3+1 bytes
			// for field 2 and 1 stop byte, 12 bytes in all.
			if (__isset.keyInputType)
			{
				field.Name = "keyInputType";
				field.Type = TType.Byte;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(KeyInputType);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
