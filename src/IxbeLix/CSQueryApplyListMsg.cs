/*
 * Encodes a start index and a count as Thrift fields 1 and 2. The start index is 32-bit, while the
 * count is a 16-bit short.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSQueryApplyListMsg : TBase
	{
		private int _startIndex;
		/// <summary>
		/// As a short, Count holds at most 32767. A larger int must be cast by the caller, and an
		/// unchecked cast wraps, so (short)40000 becomes -25536.
		/// </summary>
		private short _count;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool startIndex;
			public bool count;
		}

		public int StartIndex
		{
			get
			{
				return this._startIndex;
			}
			set
			{
				this.__isset.startIndex = true;
				this._startIndex = value;
			}
		}

		public short Count
		{
			get
			{
				return this._count;
			}
			set
			{
				this.__isset.count = true;
				this._count = value;
			}
		}

		public CSQueryApplyListMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSQueryApplyListMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// The two fields are independent: setting only Count yields output that holds field 2
			// alone.
			if (__isset.startIndex)
			{
				field.Name = "startIndex";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(StartIndex);
				oprot.WriteFieldEnd();
			}
			if (__isset.count)
			{
				field.Name = "count";
				field.Type = TType.I16;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(Count);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
