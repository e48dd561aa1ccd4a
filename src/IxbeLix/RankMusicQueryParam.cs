/*
 * Holds five scalar values (mode, first-panel flag, music id, level and a client value) and
 * serialises them as a Thrift struct with field IDs 1 to 5. Setters mark each field in __isset,
 * and Write emits only the marked fields, in ID order. Read fills the fields through the same
 * setters and skips anything unknown or of the wrong wire type. None of the fields is a reference,
 * so presence here depends on the flags alone.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class RankMusicQueryParam : TBase
	{
		private byte _mode;
		private bool _isFirstPanel;
		private short _musicId;
		private byte _level;
		private int _clientParam;
		/// <summary>
		/// Because all five fields are value types, these flags are the only way Write can tell an
		/// unassigned value from one set to its default. For example, an assigned Level = 0 is
		/// sent, while an untouched Level is not.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool mode;
			public bool isFirstPanel;
			public bool musicId;
			public bool level;
			public bool clientParam;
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

		public bool IsFirstPanel
		{
			get
			{
				return this._isFirstPanel;
			}
			set
			{
				this.__isset.isFirstPanel = true;
				this._isFirstPanel = value;
			}
		}

		public short MusicId
		{
			get
			{
				return this._musicId;
			}
			set
			{
				this.__isset.musicId = true;
				this._musicId = value;
			}
		}

		public byte Level
		{
			get
			{
				return this._level;
			}
			set
			{
				this.__isset.level = true;
				this._level = value;
			}
		}

		public int ClientParam
		{
			get
			{
				return this._clientParam;
			}
			set
			{
				this.__isset.clientParam = true;
				this._clientParam = value;
			}
		}

		public RankMusicQueryParam()
		{
		}

		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				field = iprot.ReadFieldBegin();
				if (field.Type == TType.Stop)
				{
					break;
				}
				switch (field.ID)
				{
					case 1:
						// Mode travels as a single Thrift byte, and Level (ID 4) uses the same
						// wire type.
						if (field.Type == TType.Byte)
						{
							Mode = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						// A matching ID with a different wire type, say ID 2 sent as I32, is
						// skipped rather than converted. IsFirstPanel and its flag stay as they
						// were.
						if (field.Type == TType.Bool)
						{
							IsFirstPanel = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I16)
						{
							MusicId = iprot.ReadI16();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.Byte)
						{
							Level = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.I32)
						{
							ClientParam = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// Any other ID, such as 6, is consumed and discarded so the next field header
					// is read from the right position.
					default:
						TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("RankMusicQueryParam");
			oprot.WriteStructBegin(struc);
			// One TField is reused for every field. Each block overwrites Name, Type and ID before
			// writing, so nothing carries over from the previous field.
			TField field = new TField();
			if (__isset.mode)
			{
				field.Name = "mode";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Mode);
				oprot.WriteFieldEnd();
			}
			if (__isset.isFirstPanel)
			{
				field.Name = "isFirstPanel";
				field.Type = TType.Bool;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(IsFirstPanel);
				oprot.WriteFieldEnd();
			}
			if (__isset.musicId)
			{
				field.Name = "musicId";
				field.Type = TType.I16;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(MusicId);
				oprot.WriteFieldEnd();
			}
			if (__isset.level)
			{
				field.Name = "level";
				field.Type = TType.Byte;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Level);
				oprot.WriteFieldEnd();
			}
			if (__isset.clientParam)
			{
				field.Name = "clientParam";
				field.Type = TType.I32;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ClientParam);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
