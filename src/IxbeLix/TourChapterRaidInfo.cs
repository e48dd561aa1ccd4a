/*
 * Records one raid's result as a one-byte rank, an integer raid id and a first-time flag, using
 * Thrift field ids 1 to 3. These records appear as nested list elements inside `TourChapterInfo`,
 * which calls this class's `Read` and `Write` for each element. The setters raise `__isset` flags,
 * and `Write` sends only the flagged fields, followed by a stop marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class TourChapterRaidInfo : TBase
	{
		/// <summary>
		/// The rank is an unsigned byte here. `TourDancePassResult` carries its pass rank as a
		/// 32-bit integer instead.
		/// </summary>
		private byte _passRank;
		private int _raidId;
		/// <summary>
		/// A false value is still sent when its flag is raised, so the receiver can tell an
		/// explicit false from a missing field.
		/// </summary>
		private bool _isFirst;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool passRank;
			public bool raidId;
			public bool isFirst;
		}

		public byte PassRank
		{
			get
			{
				return this._passRank;
			}
			set
			{
				this.__isset.passRank = true;
				this._passRank = value;
			}
		}

		public int RaidId
		{
			get
			{
				return this._raidId;
			}
			set
			{
				this.__isset.raidId = true;
				this._raidId = value;
			}
		}

		public bool IsFirst
		{
			get
			{
				return this._isFirst;
			}
			set
			{
				this.__isset.isFirst = true;
				this._isFirst = value;
			}
		}

		public TourChapterRaidInfo()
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
							PassRank = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							RaidId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						// A boolean must arrive with the `Bool` wire type. An integer 0 or 1 under
						// id 3 is skipped and leaves `IsFirst` unchanged.
						if (field.Type == TType.Bool)
						{
							IsFirst = iprot.ReadBool();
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
			TStruct struc = new TStruct("TourChapterRaidInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.passRank)
			{
				field.Name = "passRank";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(PassRank);
				oprot.WriteFieldEnd();
			}
			if (__isset.raidId)
			{
				field.Name = "raidId";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(RaidId);
				oprot.WriteFieldEnd();
			}
			if (__isset.isFirst)
			{
				field.Name = "isFirst";
				field.Type = TType.Bool;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				// The binary protocol writes a bool as 1 byte, so this field takes 4 bytes
				// including its header.
				oprot.WriteBool(IsFirst);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
