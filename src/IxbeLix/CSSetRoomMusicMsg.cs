/*
 * Serializes five optional values as Thrift fields 1 to 5: a 16-bit song id, two one-byte values,
 * a string and a 32-bit stage id. Each setter records presence in __isset. Write visits the fields
 * in id order with one reused TField, skips any that were never assigned, and closes with a
 * field-stop marker. The wire type set in each branch matches the write call that follows it.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSSetRoomMusicMsg : TBase
	{
		private short _songId;
		private byte _songLvl;
		private byte _mode;
		private string _pswd;
		private int _stageId;
		/// <summary>
		/// The setters only ever raise these flags, so leaving a field out after it has been
		/// assigned means clearing its flag here directly.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool songId;
			public bool songLvl;
			public bool mode;
			public bool pswd;
			public bool stageId;
		}

		public short SongId
		{
			get
			{
				return this._songId;
			}
			set
			{
				this.__isset.songId = true;
				this._songId = value;
			}
		}

		public byte SongLvl
		{
			get
			{
				return this._songLvl;
			}
			set
			{
				this.__isset.songLvl = true;
				this._songLvl = value;
			}
		}

		public byte Mode
		{
			get
			{
				return this._mode;
			}
			set
			{
				this.__isset.mode = true;
				this._mode = value;
			}
		}

		public string Pswd
		{
			get
			{
				return this._pswd;
			}
			set
			{
				this.__isset.pswd = true;
				this._pswd = value;
			}
		}

		public int StageId
		{
			get
			{
				return this._stageId;
			}
			set
			{
				this.__isset.stageId = true;
				this._stageId = value;
			}
		}

		public CSSetRoomMusicMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSSetRoomMusicMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// SongId is a short, so it is written as I16 with WriteI16.
			if (__isset.songId)
			{
				field.Name = "songId";
				field.Type = TType.I16;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(SongId);
				oprot.WriteFieldEnd();
			}
			if (__isset.songLvl)
			{
				field.Name = "songLvl";
				field.Type = TType.Byte;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(SongLvl);
				oprot.WriteFieldEnd();
			}
			if (__isset.mode)
			{
				field.Name = "mode";
				field.Type = TType.Byte;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Mode);
				oprot.WriteFieldEnd();
			}
			// This string field is the only one with a null test. A null Pswd is left out even
			// when flagged, so fields 1–3 and 5 can be sent without field 4.
			if (Pswd != null && __isset.pswd)
			{
				field.Name = "pswd";
				field.Type = TType.String;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Pswd);
				oprot.WriteFieldEnd();
			}
			// Setting only SongId and StageId, for example, yields fields 1 and 5 back to back.
			if (__isset.stageId)
			{
				field.Name = "stageId";
				field.Type = TType.I32;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(StageId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
