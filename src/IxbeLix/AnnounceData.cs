/*
 * Moves eight optional values, six ints and two nested PrizeInfo structs, between a Thrift stream
 * and properties. Setters record each value in __isset. Read dispatches by field ID and hands
 * fields 6 and 7 to PrizeInfo.Read on the same protocol. Write sends flagged fields in ID order,
 * calling PrizeInfo.Write for the nested ones only when they are non-null. Both prize fields share
 * one type, so the field ID alone decides which property a nested struct lands in.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class AnnounceData : TBase
	{
		private int _announceId;
		private int _occupationType;
		private int _occupationLvl;
		private int _mode;
		private int _musicLvl;
		private PrizeInfo _prizeInfo;
		private PrizeInfo _extraPrizeInfo;
		private int _adviceStarVal;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool announceId;
			public bool occupationType;
			public bool occupationLvl;
			public bool mode;
			public bool musicLvl;
			public bool prizeInfo;
			public bool extraPrizeInfo;
			public bool adviceStarVal;
		}

		public int AnnounceId
		{
			get
			{
				return this._announceId;
			}
			set
			{
				this.__isset.announceId = true;
				this._announceId = value;
			}
		}

		public int OccupationType
		{
			get
			{
				return this._occupationType;
			}
			set
			{
				this.__isset.occupationType = true;
				this._occupationType = value;
			}
		}

		public int OccupationLvl
		{
			get
			{
				return this._occupationLvl;
			}
			set
			{
				this.__isset.occupationLvl = true;
				this._occupationLvl = value;
			}
		}

		public int Mode
		{
			get
			{
				return this._mode;
			}
			set
			{
				this.__isset.mode = true;
				this._mode = value;
			}
		}

		public int MusicLvl
		{
			get
			{
				return this._musicLvl;
			}
			set
			{
				this.__isset.musicLvl = true;
				this._musicLvl = value;
			}
		}

		/// <summary>
		/// The property has the same name as its type. C# allows this, and "new PrizeInfo()" below
		/// still resolves to the type while member access goes through the property.
		/// </summary>
		public PrizeInfo PrizeInfo
		{
			get
			{
				return this._prizeInfo;
			}
			set
			{
				this.__isset.prizeInfo = true;
				this._prizeInfo = value;
			}
		}

		public PrizeInfo ExtraPrizeInfo
		{
			get
			{
				return this._extraPrizeInfo;
			}
			set
			{
				this.__isset.extraPrizeInfo = true;
				this._extraPrizeInfo = value;
			}
		}

		public int AdviceStarVal
		{
			get
			{
				return this._adviceStarVal;
			}
			set
			{
				this.__isset.adviceStarVal = true;
				this._adviceStarVal = value;
			}
		}

		public AnnounceData()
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
				// Each ID is matched together with its expected wire type. A mismatch on either is
				// skipped, and the loop continues to the next field.
				switch (field.ID)
				{
					case 1:
						if (field.Type == TType.I32)
						{
							AnnounceId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							OccupationType = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							OccupationLvl = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.I32)
						{
							Mode = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.I32)
						{
							MusicLvl = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.Struct)
						{
							// A new object is built for every field 6 read, so a repeated field
							// replaces the earlier prize rather than merging into it.
							PrizeInfo = new PrizeInfo();
							PrizeInfo.Read(iprot);
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == TType.Struct)
						{
							// Same pattern for field 7. ExtraPrizeInfo gets its own object,
							// independent of PrizeInfo, even when both carry identical data.
							ExtraPrizeInfo = new PrizeInfo();
							ExtraPrizeInfo.Read(iprot);
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 8:
						if (field.Type == TType.I32)
						{
							AdviceStarVal = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// Unknown IDs are skipped whole, so a sender with extra fields still reads
					// cleanly here.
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
			TStruct struc = new TStruct("AnnounceData");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.announceId)
			{
				field.Name = "announceId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(AnnounceId);
				oprot.WriteFieldEnd();
			}
			if (__isset.occupationType)
			{
				field.Name = "occupationType";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(OccupationType);
				oprot.WriteFieldEnd();
			}
			if (__isset.occupationLvl)
			{
				field.Name = "occupationLvl";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(OccupationLvl);
				oprot.WriteFieldEnd();
			}
			if (__isset.mode)
			{
				field.Name = "mode";
				field.Type = TType.I32;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Mode);
				oprot.WriteFieldEnd();
			}
			if (__isset.musicLvl)
			{
				field.Name = "musicLvl";
				field.Type = TType.I32;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(MusicLvl);
				oprot.WriteFieldEnd();
			}
			// Requires both the flag and a non-null object. A null assigned through the setter
			// raises the flag, but no field 6 is written.
			if (PrizeInfo != null && __isset.prizeInfo)
			{
				field.Name = "prizeInfo";
				field.Type = TType.Struct;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				PrizeInfo.Write(oprot);
				oprot.WriteFieldEnd();
			}
			// Same rule for field 7. The two nested prizes are written independently, so either
			// may be absent while the other is present.
			if (ExtraPrizeInfo != null && __isset.extraPrizeInfo)
			{
				field.Name = "extraPrizeInfo";
				field.Type = TType.Struct;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				ExtraPrizeInfo.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (__isset.adviceStarVal)
			{
				field.Name = "adviceStarVal";
				field.Type = TType.I32;
				field.ID = 8;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(AdviceStarVal);
				oprot.WriteFieldEnd();
			}
			// Written even when no flag is set, so an empty instance still produces a valid, empty
			// struct.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
