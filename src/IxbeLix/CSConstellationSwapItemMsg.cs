#pragma warning disable 0219
#pragma warning disable 0414
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	#if (UNITY_5 || UNITY_5_3_OR_NEWER)
	[System.Serializable] 
	#endif
	public class CSConstellationSwapItemMsg : TBase
	{
		private byte _constellationId;
		private short _star;
		private byte _sex;
		private int _itemIndex;
		private long _targetCharId;

		public Isset __isset;
		#if (UNITY_5 || UNITY_5_3_OR_NEWER)
		[System.Serializable]
		#endif
		public struct Isset {
			public bool constellationId;
			public bool star;
			public bool sex;
			public bool itemIndex;
			public bool targetCharId;
		}

		public CSConstellationSwapItemMsg() {
		}

		public byte ConstellationId
		{
			get
			{
				return _constellationId;
			}
			set
			{
				__isset.constellationId = true;
				this._constellationId = value;
			}
		}

		public short Star
		{
			get
			{
				return _star;
			}
			set
			{
				__isset.star = true;
				this._star = value;
			}
		}

		public byte Sex
		{
			get
			{
				return _sex;
			}
			set
			{
				__isset.sex = true;
				this._sex = value;
			}
		}

		public int ItemIndex
		{
			get
			{
				return _itemIndex;
			}
			set
			{
				__isset.itemIndex = true;
				this._itemIndex = value;
			}
		}

		public long TargetCharId
		{
			get
			{
				return _targetCharId;
			}
			set
			{
				__isset.targetCharId = true;
				this._targetCharId = value;
			}
		}

		public void Read (TProtocol iprot)
		{
            ClientLog.Instance.LogError(@"This function is deleted.");
		}

		public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CSConstellationSwapItemMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.constellationId) {
				field.Name = "constellationId";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(ConstellationId);
				oprot.WriteFieldEnd();
			}
			if (__isset.star) {
				field.Name = "star";
				field.Type = TType.I16;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(Star);
				oprot.WriteFieldEnd();
			}
			if (__isset.sex) {
				field.Name = "sex";
				field.Type = TType.Byte;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Sex);
				oprot.WriteFieldEnd();
			}
			if (__isset.itemIndex) {
				field.Name = "itemIndex";
				field.Type = TType.I32;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ItemIndex);
				oprot.WriteFieldEnd();
			}
			if (__isset.targetCharId) {
				field.Name = "targetCharId";
				field.Type = TType.I64;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(TargetCharId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}

}
