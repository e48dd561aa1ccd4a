/*
 * Holds a message with a byte type value and a short id, and writes it to a Thrift protocol as
 * fields 1 and 2. Each property setter raises its flag in __isset, and Write checks those flags,
 * so only assigned fields are emitted. A field never assigned is left out rather than sent as
 * zero.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class CSUpdateRoomTourRaidMsg : Thrift.Protocol.TBase
	{
		private byte _tourRaidType;
		private short _raidId;

		/// <summary>
		/// A field counts as present once its setter has run, even if the value assigned equals the
		/// default.
		/// </summary>
		public Isset __isset;
		[System.Serializable]
		public struct Isset {
			public bool tourRaidType;
			public bool raidId;
		}

		public CSUpdateRoomTourRaidMsg() {
		}

		public byte TourRaidType
		{
			get
			{
				return _tourRaidType;
			}
			set
			{
				__isset.tourRaidType = true;
				this._tourRaidType = value;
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

		public void Read (Thrift.Protocol.TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(Thrift.Protocol.TProtocol oprot) {
			Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("CSUpdateRoomTourRaidMsg");
			oprot.WriteStructBegin(struc);
			// One TField instance is reused for every field, with its name, type and id
			// overwritten before each WriteFieldBegin.
			Thrift.Protocol.TField field = new Thrift.Protocol.TField();
			if (__isset.tourRaidType) {
				field.Name = "tourRaidType";
				field.Type = Thrift.Protocol.TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(TourRaidType);
				oprot.WriteFieldEnd();
			}
			if (__isset.raidId) {
				field.Name = "raidId";
				field.Type = Thrift.Protocol.TType.I16;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(RaidId);
				oprot.WriteFieldEnd();
			}
			// The stop marker ends the field sequence, so a reader knows no more field ids follow.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
