/*
 * Serializes a request holding a chapter id and a raid id as a Thrift struct. Each property setter
 * records in __isset that its value was assigned. Write checks those flags, sends only the
 * assigned fields in field-ID order, and closes the struct with a stop marker.
 */
using System;
using Thrift.Collections;
using Thrift;
using Thrift.Protocol;
using Thrift.Transport;


#pragma warning disable 162, 219

namespace IxbeLix
{
    [Serializable]
	public class CSReqTourRaidDetailMsg : TBase
	{
		private short _chapterId;
		private short _raidId;

		/// <summary>
		/// Flags stay false until a setter runs. Assigning 0 still sets the flag, so that field is
		/// written even though it equals the default.
		/// </summary>
		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool chapterId;
			public bool raidId;
		}

		public short ChapterId 
		{
			get 
			{
				return _chapterId;
			}
			set 
			{
				__isset.chapterId = true;
				this._chapterId = value;
			}
		}

		public short RaidId 
		{
			get 
			{
				return _raidId;
			}
			set 
			{
				__isset.raidId = true;
				this._raidId = value;
			}
		}

		public void Read (TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
			return;
		}

		public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CSReqTourRaidDetailMsg");
			TField field = new TField();
			oprot.WriteStructBegin(struc);
			if (__isset.chapterId) {
				field.Name = "chapterId";
				field.Type = TType.I16;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(ChapterId);
				oprot.WriteFieldEnd();
			}
			if (__isset.raidId) {
				field.Name = "raidId";
				field.Type = TType.I16;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(RaidId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}

}
