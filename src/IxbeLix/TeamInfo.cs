/*
 * Represents a group as a one-byte id plus a list of 64-bit member ids, serialized as Thrift field
 * ids 1 and 2. The setters mark presence in `__isset`. `Read` fills whichever fields arrive, and
 * `Write` sends a field only when it is flagged, and for the list only when it is also non-null.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class TeamInfo : TBase
	{
		/// <summary>
		/// Stored as an unsigned byte (0 to 255) and sent with the Thrift `Byte` type.
		/// </summary>
		private byte _teamId;
		private List<long> _charIds;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool teamId;
			public bool charIds;
		}

		public byte TeamId
		{
			get
			{
				return this._teamId;
			}
			set
			{
				this.__isset.teamId = true;
				this._teamId = value;
			}
		}

		public List<long> CharIds
		{
			get
			{
				return this._charIds;
			}
			set
			{
				this.__isset.charIds = true;
				this._charIds = value;
			}
		}

		public TeamInfo()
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
						if (field.Type == TType.Byte)
						{
							TeamId = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.List)
						{
							// The new list is assigned before its elements are read. A failure
							// midway leaves a partly filled list that is already flagged.
							CharIds = new List<long>();
							TList _list0 = iprot.ReadListBegin();
							for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
							{
								long _elem0 = iprot.ReadI64();
								CharIds.Add(_elem0);
							}
							iprot.ReadListEnd();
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
			TStruct struc = new TStruct("TeamInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.teamId)
			{
				field.Name = "teamId";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(TeamId);
				oprot.WriteFieldEnd();
			}
			if (CharIds != null && __isset.charIds)
			{
				field.Name = "charIds";
				field.Type = TType.List;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				// With two ids, the binary protocol writes a 3-byte field header, a 5-byte list
				// header (element type `I64` and count 2) and 16 bytes of elements.
				oprot.WriteListBegin(new TList(TType.I64, CharIds.Count));
				foreach (long _iter0 in CharIds)
				{
					oprot.WriteI64(_iter0);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
