/*
 * Carries four values for one team, a byte ID, two 32-bit integers and a byte rank, and moves them
 * through a Thrift protocol under field IDs 1 to 4. Setters record presence in __isset, and Read
 * assigns through those setters. Write sends only the values whose flag is true and ends with a
 * stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace IxbeLix
{
	/// <summary>
	/// A lovers team's running mark: its score, its heart gauge in 1/10000 and its rank.
	/// </summary>
	[Serializable]
	public class LoversSyncMarkInfo : TBase
	{
		private byte _teamId;
		private int _currentEnery;
		private int _heartPercent;
		private byte _rank;

		/// <summary>
		/// Presence flags for the four values. The struct is a public field, so code can change a
		/// flag directly, which changes what Write sends without touching the values.
		/// </summary>
		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool teamId;
			public bool currentEnery;
			public bool heartPercent;
			public bool rank;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LoversSyncMarkInfo()
		{
		}

		public byte TeamId
		{
			get { return _teamId; }
			set { __isset.teamId = true; _teamId = value; }
		}

		public int CurrentEnery
		{
			get { return _currentEnery; }
			set { __isset.currentEnery = true; _currentEnery = value; }
		}

		public int HeartPercent
		{
			get { return _heartPercent; }
			set { __isset.heartPercent = true; _heartPercent = value; }
		}

		public byte Rank
		{
			get { return _rank; }
			set { __isset.rank = true; _rank = value; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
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
				// IDs 1 and 4 must arrive as Byte, and IDs 2 and 3 as I32. A mismatch or an
				// unknown ID is skipped with TProtocolUtil.Skip, so the stream stays aligned and
				// the member keeps its earlier value.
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
					if (field.Type == TType.I32)
					{
						CurrentEnery = iprot.ReadI32();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 3:
					if (field.Type == TType.I32)
					{
						HeartPercent = iprot.ReadI32();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 4:
					if (field.Type == TType.Byte)
					{
						Rank = iprot.ReadByte();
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

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("LoversSyncMarkInfo");
			oprot.WriteStructBegin(struc);
			// One TField value is reused, and each block below overwrites its name, type and ID.
			// Example: a value set to 0 through its setter, such as Rank = 0, is still written,
			// because Write checks the flag and not the value.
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
			if (__isset.currentEnery)
			{
				field.Name = "currentEnery";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(CurrentEnery);
				oprot.WriteFieldEnd();
			}
			if (__isset.heartPercent)
			{
				field.Name = "heartPercent";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(HeartPercent);
				oprot.WriteFieldEnd();
			}
			if (__isset.rank)
			{
				field.Name = "rank";
				field.Type = TType.Byte;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Rank);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
