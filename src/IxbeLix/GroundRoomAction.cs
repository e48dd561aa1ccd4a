/*
 * Pairs an int ID with an open flag and reads or writes them as a Thrift struct, field 1 as I32
 * and field 2 as Bool. Each setter flags its field in __isset, and Write sends only the flagged
 * ones.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class GroundRoomAction : TBase
	{
		private int _id;
		private bool _isOpen;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool id;
			public bool isOpen;
		}

		public int Id
		{
			get
			{
				return this._id;
			}
			set
			{
				this.__isset.id = true;
				this._id = value;
			}
		}

		public bool IsOpen
		{
			get
			{
				return this._isOpen;
			}
			set
			{
				this.__isset.isOpen = true;
				this._isOpen = value;
			}
		}

		public GroundRoomAction()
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
				switch (field.ID)
				{
					case 1:
						if (field.Type == TType.I32)
						{
							// Assigning through the property also flags the field, so a received
							// ID is written back on the next Write.
							Id = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.Bool)
						{
							IsOpen = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// Any other ID is skipped by its type, so the rest of the struct stays
					// aligned.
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
			TStruct struc = new TStruct("GroundRoomAction");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.id)
			{
				field.Name = "id";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Id);
				oprot.WriteFieldEnd();
			}
			// An IsOpen of false is still written when flagged; an unflagged one is left out
			// entirely.
			if (__isset.isOpen)
			{
				field.Name = "isOpen";
				field.Type = TType.Bool;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(IsOpen);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
