/*
 * Encodes a two-field Thrift struct made of a boolean and a 64-bit id. Setting either property
 * also raises its flag in __isset. Write emits a field only when that flag is up, so an unassigned
 * field is absent from the output rather than sent as false or 0.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSAcceptLoverProposal : TBase
	{
		private bool _isAccept;
		private long _loverCharId;
		/// <summary>
		/// Both flags start false in a new instance; assigning IsAccept = false still counts as
		/// set, so false is then written.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool isAccept;
			public bool loverCharId;
		}

		public bool IsAccept
		{
			get
			{
				return this._isAccept;
			}
			set
			{
				this.__isset.isAccept = true;
				this._isAccept = value;
			}
		}

		public long LoverCharId
		{
			get
			{
				return this._loverCharId;
			}
			set
			{
				this.__isset.loverCharId = true;
				this._loverCharId = value;
			}
		}

		public CSAcceptLoverProposal()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSAcceptLoverProposal");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.isAccept)
			{
				field.Name = "isAccept";
				field.Type = TType.Bool;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(IsAccept);
				oprot.WriteFieldEnd();
			}
			if (__isset.loverCharId)
			{
				field.Name = "loverCharId";
				field.Type = TType.I64;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(LoverCharId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
