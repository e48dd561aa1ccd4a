/*
 * Wraps a single optional relation byte in a Thrift struct. The Relation setter marks it present,
 * and Write emits it as field 1 of type Byte only when marked.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSQueryInvitePlayerInfosMsg : TBase
	{
		private byte _relation;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool relation;
		}

		public byte Relation
		{
			get
			{
				return this._relation;
			}
			set
			{
				this.__isset.relation = true;
				this._relation = value;
			}
		}

		public CSQueryInvitePlayerInfosMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSQueryInvitePlayerInfosMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Checked by flag alone, so an explicit Relation of 0 is sent, while a never-assigned
			// one is omitted.
			if (__isset.relation)
			{
				field.Name = "relation";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Relation);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
