/*
 * Serializes one optional 64-bit watcher character id as Thrift field 1. It is written through a
 * single TField only when WatcherCharId has been assigned, and the struct is closed by a stop
 * marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSSetWatcherToDancer : TBase
	{
		private long _watcherCharId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool watcherCharId;
		}

		public long WatcherCharId
		{
			get
			{
				return this._watcherCharId;
			}
			set
			{
				this.__isset.watcherCharId = true;
				this._watcherCharId = value;
			}
		}

		public CSSetWatcherToDancer()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSSetWatcherToDancer");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// An unassigned id is omitted entirely rather than sent as its default of 0.
			if (__isset.watcherCharId)
			{
				field.Name = "watcherCharId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(WatcherCharId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
