/*
 * Carries one optional 32-bit position and reads or writes it as a Thrift struct with a single
 * field, id 1. The setter raises the `__isset` flag, `Read` sets the field only when id 1 arrives
 * as `I32`, and `Write` leaves the field out unless that flag is raised.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class SlotDrawResult : TBase
	{
		private int _position;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool position;
		}

		public int Position
		{
			get
			{
				return this._position;
			}
			set
			{
				this.__isset.position = true;
				this._position = value;
			}
		}

		public SlotDrawResult()
		{
		}

		/// <summary>
		/// When id 1 is absent, `Position` stays 0 and unflagged. That lets a caller tell a sent 0
		/// from a missing one.
		/// </summary>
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
				switch (field.ID)
				{
					case 1:
						if (field.Type == TType.I32)
						{
							Position = iprot.ReadI32();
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
			TStruct struc = new TStruct("SlotDrawResult");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// The binary protocol writes a set position as 8 bytes: a 3-byte header, 4 value bytes
			// and the 1-byte stop.
			if (__isset.position)
			{
				field.Name = "position";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Position);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
