/*
 * Builds a Thrift request from a 64-bit character id, a start index and a size, and writes only
 * the values that were assigned through their properties. A reader keys on the field ids 1, 2 and
 * 3 and on their wire types I64, I32 and I32, so renumbering or retyping one changes how the peer
 * decodes it.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSMyDonatesMsg : TBase
	{
		private long _charId;
		private int _startIndex;
		private int _size;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool charId;
			public bool startIndex;
			public bool size;
		}

		public long CharId
		{
			get
			{
				return this._charId;
			}
			set
			{
				this.__isset.charId = true;
				this._charId = value;
			}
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

		public int Size
		{
			get
			{
				return this._size;
			}
			set
			{
				this.__isset.size = true;
				this._size = value;
			}
		}

		public CSMyDonatesMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSMyDonatesMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.charId)
			{
				field.Name = "charId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(CharId);
				oprot.WriteFieldEnd();
			}
			// Example: with StartIndex = 0 and Size = 10 set and CharId left alone, the output
			// holds fields 2 and 3 only. The explicit 0 is still written because the flag decides,
			// not the value.
			if (__isset.startIndex)
			{
				field.Name = "startIndex";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(StartIndex);
				oprot.WriteFieldEnd();
			}
			if (__isset.size)
			{
				field.Name = "size";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Size);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
