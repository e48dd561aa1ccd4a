/*
 * Stores a star threshold, a status integer and an optional prize block, serialized as Thrift
 * field ids 1 to 3. The setters mark presence in `__isset`. `Read` creates a new `PrizeInfo` and
 * lets it read itself when field 3 arrives as a struct. `Write` sends the scalar fields when
 * flagged and the prize block only when it is flagged and non-null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace IxbeLix
{
	/// <summary>
	/// A star prize of a tour chapter: the stars it needs, whether it was taken (GetStatus 1) and its prizes.
	/// </summary>
	[Serializable]
	public class TourStarPrizeStatus : TBase
	{
		private int _stars;
		private int _getStatus;
		private PrizeInfo _prizeInfos;

		/// <summary>
		/// Starts with every flag false, so a fresh object serializes to only the stop marker.
		/// </summary>
		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool stars;
			public bool getStatus;
			public bool prizeInfos;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TourStarPrizeStatus()
		{
		}

		public int Stars
		{
			get { return _stars; }
			set { __isset.stars = true; _stars = value; }
		}

		public int GetStatus
		{
			get { return _getStatus; }
			set { __isset.getStatus = true; _getStatus = value; }
		}

		public PrizeInfo PrizeInfos
		{
			get { return _prizeInfos; }
			set { __isset.prizeInfos = true; _prizeInfos = value; }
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
				switch (field.ID)
				{
				case 1:
					if (field.Type == TType.I32)
					{
						Stars = iprot.ReadI32();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 2:
					if (field.Type == TType.I32)
					{
						// Any integer is accepted here. This code gives meaning to no value other
						// than the one in the class summary.
						GetStatus = iprot.ReadI32();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 3:
					if (field.Type == TType.Struct)
					{
						// The new `PrizeInfo` replaces any earlier one before it reads its fields.
						PrizeInfos = new PrizeInfo();
						PrizeInfos.Read(iprot);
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
			TStruct struc = new TStruct("TourStarPrizeStatus");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.stars)
			{
				field.Name = "stars";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Stars);
				oprot.WriteFieldEnd();
			}
			if (__isset.getStatus)
			{
				field.Name = "getStatus";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(GetStatus);
				oprot.WriteFieldEnd();
			}
			// The flag is tested before the null check here, but the result is the same as in the
			// other classes.
			if (__isset.prizeInfos && PrizeInfos != null)
			{
				field.Name = "prizeInfos";
				field.Type = TType.Struct;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				PrizeInfos.Write(oprot);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
