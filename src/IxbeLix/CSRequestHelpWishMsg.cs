/*
 * Serializes a request carrying a character id, a wish id and a character name as a Thrift struct.
 * Each setter flags its field in __isset. Write emits the two 64-bit ids and then the string as
 * fields 1 to 3, each only when flagged, and ends with the stop marker.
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
	public class CSRequestHelpWishMsg : TBase
	{
		private long _charId;
		private long _wishId;
		/// <summary>
		/// Unlike the two id fields, this reference is null until it is assigned, and it can also
		/// be assigned null.
		/// </summary>
		private string _charName;

		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool charId;
			public bool wishId;
			public bool charName;
		}

		public long CharId 
		{
			get 
			{
				return _charId;
			}
			set 
			{
				__isset.charId = true;
				this._charId = value;
			}
		}

		public long WishId 
		{
			get 
			{
				return _wishId;
			}
			set 
			{
				__isset.wishId = true;
				this._wishId = value;
			}
		}

		public string CharName 
		{
			get 
			{
				return _charName;
			}
			set 
			{
				__isset.charName = true;
				this._charName = value;
			}
		}

		public void Read (TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
			return;
		}

		public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CSRequestHelpWishMsg");
			TField field = new TField();
			oprot.WriteStructBegin(struc);
			if (__isset.charId) {
				field.Name = "charId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(CharId);
				oprot.WriteFieldEnd();
			}
			if (__isset.wishId) {
				field.Name = "wishId";
				field.Type = TType.I64;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(WishId);
				oprot.WriteFieldEnd();
			}
			// The string needs a null check as well as its flag, because assigning null still sets
			// the flag. A name set to null is left out entirely, so the output matches one where
			// the name was never assigned.
			if (CharName != null && __isset.charName) {
				field.Name = "charName";
				field.Type = TType.String;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(CharName);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}

}
