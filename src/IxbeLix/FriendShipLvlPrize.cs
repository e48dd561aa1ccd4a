/*
 * Pairs an int get-status with one PrizeInfo and moves them through a Thrift protocol as fields 1
 * (I32) and 2 (struct). Setters flag fields in __isset, and Write emits a field only when it is
 * flagged; the struct must also be non-null.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class FriendShipLvlPrize : TBase
	{
		private int _getStatus;
		private PrizeInfo _prizeInfos;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool getStatus;
			public bool prizeInfos;
		}

		public int GetStatus
		{
			get
			{
				return this._getStatus;
			}
			set
			{
				this.__isset.getStatus = true;
				this._getStatus = value;
			}
		}

		public PrizeInfo PrizeInfos
		{
			get
			{
				return this._prizeInfos;
			}
			set
			{
				this.__isset.prizeInfos = true;
				this._prizeInfos = value;
			}
		}

		public FriendShipLvlPrize()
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
							GetStatus = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.Struct)
						{
							// A fresh PrizeInfo is made for each field-2 struct seen, so a
							// repeated field replaces the earlier one rather than merging with it.
							PrizeInfos = new PrizeInfo();
							PrizeInfos.Read(iprot);
						}
						else
						{
							// A field 2 that is not a struct is skipped, leaving any earlier
							// PrizeInfos in place.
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
			TStruct struc = new TStruct("FriendShipLvlPrize");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// A zero status is still written once flagged; only the flag decides.
			if (__isset.getStatus)
			{
				field.Name = "getStatus";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(GetStatus);
				oprot.WriteFieldEnd();
			}
			if (PrizeInfos != null && __isset.prizeInfos)
			{
				field.Name = "prizeInfos";
				field.Type = TType.Struct;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				PrizeInfos.Write(oprot);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
