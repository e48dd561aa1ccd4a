/*
 * Holds a 64-bit character id and an agreed flag as a Thrift struct with fields 1 and 2. Setters
 * raise the matching __isset flag, and Write emits only flagged fields followed by the Stop
 * marker, so an Agreed that was never assigned is omitted rather than sent as false.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSAcceptCloseFriendMsg : TBase
	{
		private long _charId;
		private bool _agreed;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool charId;
			public bool agreed;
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

		public bool Agreed
		{
			get
			{
				return this._agreed;
			}
			set
			{
				this.__isset.agreed = true;
				this._agreed = value;
			}
		}

		public CSAcceptCloseFriendMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSAcceptCloseFriendMsg");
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
			// An explicit false is still written, since assignment rather than value sets the
			// flag.
			if (__isset.agreed)
			{
				field.Name = "agreed";
				field.Type = TType.Bool;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(Agreed);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
