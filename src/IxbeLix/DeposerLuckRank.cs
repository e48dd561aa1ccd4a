/*
 * Records a player's base info together with an item ID, an item type, a 64-bit time value and a
 * count, and transfers them over a Thrift protocol. Setters raise per-field flags. Read fills
 * fields with IDs 1 to 5 until the stop marker, building a new PlayerBaseInfo and letting it read
 * its own nested struct. Write emits flagged fields in ID order, and the nested struct only when
 * it is also not null.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class DeposerLuckRank : TBase
	{
		/// <summary>
		/// A reference field: setting it to null still raises its flag, so Write tests for null as
		/// well.
		/// </summary>
		private PlayerBaseInfo _playerinfo;
		private int _itemId;
		private int _itemType;
		/// <summary>
		/// TimeInfo is the only 64-bit field and must arrive as TType.I64; the same value sent as
		/// I32 is skipped.
		/// </summary>
		private long _timeInfo;
		private int _times;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool playerinfo;
			public bool itemId;
			public bool itemType;
			public bool timeInfo;
			public bool times;
		}

		public PlayerBaseInfo Playerinfo
		{
			get
			{
				return this._playerinfo;
			}
			set
			{
				this.__isset.playerinfo = true;
				this._playerinfo = value;
			}
		}

		public int ItemId
		{
			get
			{
				return this._itemId;
			}
			set
			{
				this.__isset.itemId = true;
				this._itemId = value;
			}
		}

		public int ItemType
		{
			get
			{
				return this._itemType;
			}
			set
			{
				this.__isset.itemType = true;
				this._itemType = value;
			}
		}

		public long TimeInfo
		{
			get
			{
				return this._timeInfo;
			}
			set
			{
				this.__isset.timeInfo = true;
				this._timeInfo = value;
			}
		}

		public int Times
		{
			get
			{
				return this._times;
			}
			set
			{
				this.__isset.times = true;
				this._times = value;
			}
		}

		public DeposerLuckRank()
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
						if (field.Type == TType.Struct)
						{
							// The fresh object is assigned, raising the flag, before its Read
							// runs. An earlier Playerinfo is therefore replaced rather than
							// merged, and a failed nested read leaves a partial object in place.
							Playerinfo = new PlayerBaseInfo();
							Playerinfo.Read(iprot);
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							ItemId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							ItemType = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.I64)
						{
							TimeInfo = iprot.ReadI64();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.I32)
						{
							Times = iprot.ReadI32();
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
			TStruct struc = new TStruct("DeposerLuckRank");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Null is tested before the flag, and both must pass; a flagged but null Playerinfo is
			// left out entirely.
			if (Playerinfo != null && __isset.playerinfo)
			{
				field.Name = "playerinfo";
				field.Type = TType.Struct;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				Playerinfo.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (__isset.itemId)
			{
				field.Name = "itemId";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ItemId);
				oprot.WriteFieldEnd();
			}
			if (__isset.itemType)
			{
				field.Name = "itemType";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ItemType);
				oprot.WriteFieldEnd();
			}
			if (__isset.timeInfo)
			{
				field.Name = "timeInfo";
				field.Type = TType.I64;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(TimeInfo);
				oprot.WriteFieldEnd();
			}
			if (__isset.times)
			{
				field.Name = "times";
				field.Type = TType.I32;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Times);
				oprot.WriteFieldEnd();
			}
			// The stop marker closes the struct, so a reading loop ends here.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
