/*
 * Serializes a Thrift request naming two characters by 64-bit id: CharId as field 1 and
 * CloseFriendCharId as field 2. The setters raise per-field flags in __isset, and Write emits only
 * the flagged fields, reusing one TField descriptor for both.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSGetCloseFriendInfo : TBase
	{
		private long _charId;
		private long _closeFriendCharId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool charId;
			public bool closeFriendCharId;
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

		public long CloseFriendCharId
		{
			get
			{
				return this._closeFriendCharId;
			}
			set
			{
				this.__isset.closeFriendCharId = true;
				this._closeFriendCharId = value;
			}
		}

		public CSGetCloseFriendInfo()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSGetCloseFriendInfo");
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
			// Example: with CharId = 10 and CloseFriendCharId = 20 both set, the output is field 1
			// (I64, 10), field 2 (I64, 20), then the stop marker.
			if (__isset.closeFriendCharId)
			{
				field.Name = "closeFriendCharId";
				field.Type = TType.I64;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(CloseFriendCharId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
