/*
 * Builds a two-field Thrift request carrying two 64-bit character ids and serializes it through
 * Write. Each property setter stores the value and raises the matching flag in __isset, and Write
 * emits a field only when its flag is up, so a field never assigned is left off the wire rather
 * than sent as zero.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSExchangePosMsg : TBase
	{
		private long _danceCharId;
		private long _watchCharId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool danceCharId;
			public bool watchCharId;
		}

		public long DanceCharId
		{
			get
			{
				return this._danceCharId;
			}
			set
			{
				this.__isset.danceCharId = true;
				this._danceCharId = value;
			}
		}

		public long WatchCharId
		{
			get
			{
				return this._watchCharId;
			}
			set
			{
				this.__isset.watchCharId = true;
				this._watchCharId = value;
			}
		}

		public CSExchangePosMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSExchangePosMsg");
			oprot.WriteStructBegin(struc);
			// One TField instance is reused for both fields; its name, type and id are overwritten
			// before each WriteFieldBegin.
			TField field = new TField();
			if (__isset.danceCharId)
			{
				field.Name = "danceCharId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(DanceCharId);
				oprot.WriteFieldEnd();
			}
			if (__isset.watchCharId)
			{
				field.Name = "watchCharId";
				field.Type = TType.I64;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(WatchCharId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
