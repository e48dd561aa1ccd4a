/*
 * Writes a five-field Thrift struct of mixed widths: a byte (field 1), two strings (fields 2 and
 * 3), a 16-bit value (field 4) and a 32-bit index (field 5). Every setter raises its own __isset
 * flag. Write emits only the flagged fields, in ascending ID order, and the two strings also need
 * a non-null value.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSBroadcastChatMsg : TBase
	{
		private byte _scope;
		private string _content;
		private string _soundNameKey;
		private short _shield;
		private int _sendAutoSpeakerIndex;
		/// <summary>
		/// Each flag is independent, so any subset of the five fields can be sent; a caller that
		/// sets only Content produces a struct with field 2 alone.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool scope;
			public bool content;
			public bool soundNameKey;
			public bool shield;
			public bool sendAutoSpeakerIndex;
		}

		public byte Scope
		{
			get
			{
				return this._scope;
			}
			set
			{
				this.__isset.scope = true;
				this._scope = value;
			}
		}

		public string Content
		{
			get
			{
				return this._content;
			}
			set
			{
				this.__isset.content = true;
				this._content = value;
			}
		}

		public string SoundNameKey
		{
			get
			{
				return this._soundNameKey;
			}
			set
			{
				this.__isset.soundNameKey = true;
				this._soundNameKey = value;
			}
		}

		public short Shield
		{
			get
			{
				return this._shield;
			}
			set
			{
				this.__isset.shield = true;
				this._shield = value;
			}
		}

		public int SendAutoSpeakerIndex
		{
			get
			{
				return this._sendAutoSpeakerIndex;
			}
			set
			{
				this.__isset.sendAutoSpeakerIndex = true;
				this._sendAutoSpeakerIndex = value;
			}
		}

		public CSBroadcastChatMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSBroadcastChatMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.scope)
			{
				field.Name = "scope";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Scope);
				oprot.WriteFieldEnd();
			}
			if (Content != null && __isset.content)
			{
				field.Name = "content";
				field.Type = TType.String;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Content);
				oprot.WriteFieldEnd();
			}
			if (SoundNameKey != null && __isset.soundNameKey)
			{
				field.Name = "soundNameKey";
				field.Type = TType.String;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(SoundNameKey);
				oprot.WriteFieldEnd();
			}
			// Shield is a short, so only -32768 to 32767 fits; it is written with WriteI16 to
			// match the I16 type declared in the field header.
			if (__isset.shield)
			{
				field.Name = "shield";
				field.Type = TType.I16;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(Shield);
				oprot.WriteFieldEnd();
			}
			// The type in the header and the writer call must agree, as I32 and WriteI32 do here;
			// changing one without the other leaves readers unable to decode or skip the field.
			if (__isset.sendAutoSpeakerIndex)
			{
				field.Name = "sendAutoSpeakerIndex";
				field.Type = TType.I32;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(SendAutoSpeakerIndex);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
