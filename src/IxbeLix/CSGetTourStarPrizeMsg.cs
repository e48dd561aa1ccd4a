/*
 * Serializes a Thrift request with an int star count (I32, field 1) and a 16-bit chapter id (I16,
 * field 2). The setters raise per-field __isset flags, and Write writes each field whose flag is
 * set, in id order, then the stop marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSGetTourStarPrizeMsg : TBase
	{
		private int _stars;
		private short _chapterId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool stars;
			public bool chapterId;
		}

		public int Stars
		{
			get
			{
				return this._stars;
			}
			set
			{
				this.__isset.stars = true;
				this._stars = value;
			}
		}

		public short ChapterId
		{
			get
			{
				return this._chapterId;
			}
			set
			{
				this.__isset.chapterId = true;
				this._chapterId = value;
			}
		}

		public CSGetTourStarPrizeMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSGetTourStarPrizeMsg");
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
			// Example: Stars = 3 and ChapterId = 2 give field 1 (I32, 3), then field 2 (I16, 2),
			// then the stop marker.
			if (__isset.chapterId)
			{
				field.Name = "chapterId";
				field.Type = TType.I16;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(ChapterId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
