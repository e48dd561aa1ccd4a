/*
 * Carries one optional boolean about a player in a room and reads or writes it as a Thrift struct
 * under field ID 1. The setter flags the field in __isset and Write sends it only when flagged, so
 * false goes out only after an explicit assignment; Read skips unknown IDs and a field 1 of a
 * non-Bool type.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class PlayerInRoomInfo : TBase
	{
		private bool _isTourAssist;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool isTourAssist;
		}

		public bool IsTourAssist
		{
			get
			{
				return this._isTourAssist;
			}
			set
			{
				this.__isset.isTourAssist = true;
				this._isTourAssist = value;
			}
		}

		public PlayerInRoomInfo()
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
						if (field.Type == TType.Bool)
						{
							IsTourAssist = iprot.ReadBool();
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
			TStruct struc = new TStruct("PlayerInRoomInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// With the flag unset the field is left out entirely, which a reader sees as absent
			// rather than false.
			if (__isset.isTourAssist)
			{
				field.Name = "isTourAssist";
				field.Type = TType.Bool;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(IsTourAssist);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
