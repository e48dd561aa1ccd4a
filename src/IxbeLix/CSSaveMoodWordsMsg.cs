/*
 * Serializes a 64-bit target character id and two strings as Thrift fields 1 to 3. Each setter
 * raises its own presence flag. Write then emits the flagged fields in id order, sharing one
 * TField instance, and closes with a field-stop marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSSaveMoodWordsMsg : TBase
	{
		private long _toCharId;
		private string _textWords;
		private string _soundId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool toCharId;
			public bool textWords;
			public bool soundId;
		}

		public long ToCharId
		{
			get
			{
				return this._toCharId;
			}
			set
			{
				this.__isset.toCharId = true;
				this._toCharId = value;
			}
		}

		public string TextWords
		{
			get
			{
				return this._textWords;
			}
			set
			{
				this.__isset.textWords = true;
				this._textWords = value;
			}
		}

		public string SoundId
		{
			get
			{
				return this._soundId;
			}
			set
			{
				this.__isset.soundId = true;
				this._soundId = value;
			}
		}

		public CSSaveMoodWordsMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSSaveMoodWordsMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.toCharId)
			{
				field.Name = "toCharId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(ToCharId);
				oprot.WriteFieldEnd();
			}
			// String fields need both tests, because a flag raised by assigning null would
			// otherwise pass null to WriteString. An assigned empty string is not null, so it is
			// still written.
			if (TextWords != null && __isset.textWords)
			{
				field.Name = "textWords";
				field.Type = TType.String;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(TextWords);
				oprot.WriteFieldEnd();
			}
			// The same rule applies as for TextWords: SoundId is sent only when it has been
			// assigned a non-null value, independently of the other two fields.
			if (SoundId != null && __isset.soundId)
			{
				field.Name = "soundId";
				field.Type = TType.String;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(SoundId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
