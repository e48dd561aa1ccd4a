/*
 * Holds one report message as a set of optional values and writes them out through a Thrift
 * protocol. Each private field has a matching flag in the nested Isset struct, and every property
 * setter raises that flag along with storing the value. Write goes through the fields in ascending
 * ID order from 1 to 35 and emits only those whose flag is raised. Reference-typed fields must
 * also be non-null to be written. A caller fills in whichever properties apply and then passes an
 * output protocol to Write.
 */
using System;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;

using Thrift.Protocol;
using Thrift.Transport;


namespace IxbeLix
{
	/// <summary>
	/// The class implements TBase so it can be handed to code that serializes Thrift structs.
	/// Because it is marked Serializable, the flag struct is marked the same way, so the whole
	/// object, flags included, can go through .NET binary serialization.
	/// </summary>
	[Serializable]
	public class CSPictureReportMsg : TBase
	{
		/// <summary>
		/// Backing fields start at their language defaults: null for strings and lists, 0 for
		/// numbers. Nothing is sent for a field until its property setter has run.
		/// </summary>
		private string _ip;
		private string _deviceModel;
		private string _osName;
		private string _osVer;
		private string _macAddr;
		private string _udid;
		private string _appChannel;
		private string _appVer;
		private string _network;
		private string _accountId;
		private string _oldAccountId;
		private string _server;
		private string _roleName;
		/// <summary>
		/// Integer fields cannot hold null, so only the matching flag decides whether Write emits
		/// them. An explicit 0 that was set is sent, while an untouched 0 is not.
		/// </summary>
		private int _roleLevel;
		private int _vip;
		private string _roleId;
		private string _roleType;
		private int _rootMark;
		/// <summary>
		/// Holds whatever list reference the Reason setter was given. Changes made to that list
		/// after assignment are what Write later sends.
		/// </summary>
		private List<string> _reason;
		private long _dPlayerId;
		private int _scope;
		private string _content;
		private int _sound;
		private int _uiPos;
		private string _iconAddr;
		private string _textExplain;
		private string _soundExplain;
		private string _talkExplain;
		private string _soundAddr;
		private string _pictureAddr;
		private int _songId;
		private int _soundType;
		private int _hardLevel;
		private int _score;
		private int _maxScore;
		
/// <summary>
/// Each flag records whether the matching property has been assigned. Struct defaults make every
/// flag false on a new instance.
/// </summary>
[Serializable]
		public struct Isset {
			public bool ip;
			public bool deviceModel;
			public bool osName;
			public bool osVer;
			public bool macAddr;
			public bool udid;
			public bool appChannel;
			public bool appVer;
			public bool network;
			public bool accountId;
			public bool oldAccountId;
			public bool server;
			public bool roleName;
			public bool roleLevel;
			public bool vip;
			public bool roleId;
			public bool roleType;
			public bool rootMark;
			public bool reason;
			public bool dPlayerId;
			public bool scope;
			public bool content;
			public bool sound;
			public bool uiPos;
			public bool iconAddr;
			public bool textExplain;
			public bool soundExplain;
			public bool talkExplain;
			public bool soundAddr;
			public bool pictureAddr;
			public bool songId;
			public bool soundType;
			public bool hardLevel;
			public bool score;
			public bool maxScore;
		}

		/// <summary>
		/// The flags live in a public field, so code can raise or clear a flag directly without
		/// going through a setter. That changes what Write emits while leaving the stored value as
		/// it is. No code in this class ever clears a flag.
		/// </summary>
		public Isset __isset;

		public string Ip
		{
			get
			{
				return this._ip;
			}
			// The setter raises the flag before storing the value, and every other setter follows
			// the same pattern. Assigning null still raises the flag, but Write also checks for
			// null, so for example Ip = null leaves field 1 out of the output.
			set
			{
				__isset.ip = true;
				this._ip = value;
			}
		}

		public string DeviceModel
		{
			get
			{
				return this._deviceModel;
			}
			set
			{
				__isset.deviceModel = true;
				this._deviceModel = value;
			}
		}

		public string OsName
		{
			get
			{
				return this._osName;
			}
			set
			{
				__isset.osName = true;
				this._osName = value;
			}
		}

		public string OsVer
		{
			get
			{
				return this._osVer;
			}
			set
			{
				__isset.osVer = true;
				this._osVer = value;
			}
		}

		public string MacAddr
		{
			get
			{
				return this._macAddr;
			}
			set
			{
				__isset.macAddr = true;
				this._macAddr = value;
			}
		}

		public string Udid
		{
			get
			{
				return this._udid;
			}
			set
			{
				__isset.udid = true;
				this._udid = value;
			}
		}

		public string AppChannel
		{
			get
			{
				return this._appChannel;
			}
			set
			{
				__isset.appChannel = true;
				this._appChannel = value;
			}
		}

		public string AppVer
		{
			get
			{
				return this._appVer;
			}
			set
			{
				__isset.appVer = true;
				this._appVer = value;
			}
		}

		public string Network
		{
			get
			{
				return this._network;
			}
			set
			{
				__isset.network = true;
				this._network = value;
			}
		}

		public string AccountId
		{
			get
			{
				return this._accountId;
			}
			set
			{
				__isset.accountId = true;
				this._accountId = value;
			}
		}

		public string OldAccountId
		{
			get
			{
				return this._oldAccountId;
			}
			set
			{
				__isset.oldAccountId = true;
				this._oldAccountId = value;
			}
		}

		/// <summary>
		/// Like the other string properties, reading it returns null until a value has been
		/// assigned.
		/// </summary>
		public string Server
		{
			get
			{
				return this._server;
			}
			set
			{
				__isset.server = true;
				this._server = value;
			}
		}

		public string RoleName
		{
			get
			{
				return this._roleName;
			}
			set
			{
				__isset.roleName = true;
				this._roleName = value;
			}
		}

		public int RoleLevel
		{
			get
			{
				return this._roleLevel;
			}
			// Assigning RoleLevel = 0 raises the flag, so Write emits field 14 with the value 0. A
			// receiver can use this to tell an explicit zero apart from a value that was never
			// set.
			set
			{
				__isset.roleLevel = true;
				this._roleLevel = value;
			}
		}

		public int Vip
		{
			get
			{
				return this._vip;
			}
			set
			{
				__isset.vip = true;
				this._vip = value;
			}
		}

		public string RoleId
		{
			get
			{
				return this._roleId;
			}
			set
			{
				__isset.roleId = true;
				this._roleId = value;
			}
		}

		public string RoleType
		{
			get
			{
				return this._roleType;
			}
			set
			{
				__isset.roleType = true;
				this._roleType = value;
			}
		}

		public int RootMark
		{
			get
			{
				return this._rootMark;
			}
			set
			{
				__isset.rootMark = true;
				this._rootMark = value;
			}
		}

		/// <summary>
		/// The getter hands back the stored list itself, so adding items through it changes what
		/// Write sends without touching the flag. If the flag was never raised, those items are not
		/// written.
		/// </summary>
		public List<string> Reason
		{
			get
			{
				return this._reason;
			}
			set
			{
				__isset.reason = true;
				this._reason = value;
			}
		}

		/// <summary>
		/// This is the only 64-bit value in the message and is written as field 20 with type I64.
		/// </summary>
		public long DPlayerId
		{
			get
			{
				return this._dPlayerId;
			}
			set
			{
				__isset.dPlayerId = true;
				this._dPlayerId = value;
			}
		}

		public int Scope
		{
			get
			{
				return this._scope;
			}
			set
			{
				__isset.scope = true;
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
				__isset.content = true;
				this._content = value;
			}
		}

		public int Sound
		{
			get
			{
				return this._sound;
			}
			set
			{
				__isset.sound = true;
				this._sound = value;
			}
		}

		public int UiPos
		{
			get
			{
				return this._uiPos;
			}
			set
			{
				__isset.uiPos = true;
				this._uiPos = value;
			}
		}

		public string IconAddr
		{
			get
			{
				return this._iconAddr;
			}
			set
			{
				__isset.iconAddr = true;
				this._iconAddr = value;
			}
		}

		public string TextExplain
		{
			get
			{
				return this._textExplain;
			}
			set
			{
				__isset.textExplain = true;
				this._textExplain = value;
			}
		}

		public string SoundExplain
		{
			get
			{
				return this._soundExplain;
			}
			set
			{
				__isset.soundExplain = true;
				this._soundExplain = value;
			}
		}

		public string TalkExplain
		{
			get
			{
				return this._talkExplain;
			}
			set
			{
				__isset.talkExplain = true;
				this._talkExplain = value;
			}
		}

		public string SoundAddr
		{
			get
			{
				return this._soundAddr;
			}
			set
			{
				__isset.soundAddr = true;
				this._soundAddr = value;
			}
		}

		public string PictureAddr
		{
			get
			{
				return this._pictureAddr;
			}
			set
			{
				__isset.pictureAddr = true;
				this._pictureAddr = value;
			}
		}

		/// <summary>
		/// This property and the ones that follow are all 32-bit values, written as fields 31 to 35
		/// when their flags are raised.
		/// </summary>
		public int SongId
		{
			get
			{
				return this._songId;
			}
			set
			{
				__isset.songId = true;
				this._songId = value;
			}
		}

		public int SoundType
		{
			get
			{
				return this._soundType;
			}
			set
			{
				__isset.soundType = true;
				this._soundType = value;
			}
		}

		public int HardLevel
		{
			get
			{
				return this._hardLevel;
			}
			set
			{
				__isset.hardLevel = true;
				this._hardLevel = value;
			}
		}

		public int Score
		{
			get
			{
				return this._score;
			}
			set
			{
				__isset.score = true;
				this._score = value;
			}
		}

		public int MaxScore
		{
			get
			{
				return this._maxScore;
			}
			set
			{
				__isset.maxScore = true;
				this._maxScore = value;
			}
		}
		/// <summary>
		/// All flags are false after construction, so calling Write on a fresh instance emits only
		/// the struct begin, the field stop and the struct end.
		/// </summary>
		public CSPictureReportMsg()
		{
		}

		public void Read (TProtocol iprot)
		{
            ClientLog.Instance.LogError("This function is deleted.");
        }

		/// <summary>
		/// The field IDs and wire types below form the contract with whatever reads this message.
		/// Changing an ID or type, or reusing an ID for a different field, makes the message decode
		/// differently on the receiving side. The blocks are emitted in ID order from 1 to 35.
		/// </summary>
		public void Write(TProtocol oprot) {
			// The struct name is passed to the protocol, and a protocol may or may not write it to
			// the wire.
			TStruct struc = new TStruct("CSPictureReportMsg");
			oprot.WriteStructBegin(struc);
			// A single TField is reused for every block. Each block overwrites Name, Type and ID
			// before calling WriteFieldBegin, so no value carries over from the previous field.
			TField field = new TField();
			// String fields need both a raised flag and a non-null value. Skipping the null check
			// would hand null to WriteString.
			if (Ip != null && __isset.ip) {
				field.Name = "ip";
				field.Type = TType.String;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Ip);
				oprot.WriteFieldEnd();
			}
			if (DeviceModel != null && __isset.deviceModel) {
				field.Name = "deviceModel";
				field.Type = TType.String;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(DeviceModel);
				oprot.WriteFieldEnd();
			}
			if (OsName != null && __isset.osName) {
				field.Name = "osName";
				field.Type = TType.String;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(OsName);
				oprot.WriteFieldEnd();
			}
			if (OsVer != null && __isset.osVer) {
				field.Name = "osVer";
				field.Type = TType.String;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(OsVer);
				oprot.WriteFieldEnd();
			}
			if (MacAddr != null && __isset.macAddr) {
				field.Name = "macAddr";
				field.Type = TType.String;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(MacAddr);
				oprot.WriteFieldEnd();
			}
			if (Udid != null && __isset.udid) {
				field.Name = "udid";
				field.Type = TType.String;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Udid);
				oprot.WriteFieldEnd();
			}
			if (AppChannel != null && __isset.appChannel) {
				field.Name = "appChannel";
				field.Type = TType.String;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(AppChannel);
				oprot.WriteFieldEnd();
			}
			if (AppVer != null && __isset.appVer) {
				field.Name = "appVer";
				field.Type = TType.String;
				field.ID = 8;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(AppVer);
				oprot.WriteFieldEnd();
			}
			if (Network != null && __isset.network) {
				field.Name = "network";
				field.Type = TType.String;
				field.ID = 9;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Network);
				oprot.WriteFieldEnd();
			}
			if (AccountId != null && __isset.accountId) {
				field.Name = "accountId";
				field.Type = TType.String;
				field.ID = 10;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(AccountId);
				oprot.WriteFieldEnd();
			}
			if (OldAccountId != null && __isset.oldAccountId) {
				field.Name = "oldAccountId";
				field.Type = TType.String;
				field.ID = 11;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(OldAccountId);
				oprot.WriteFieldEnd();
			}
			if (Server != null && __isset.server) {
				field.Name = "server";
				field.Type = TType.String;
				field.ID = 12;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Server);
				oprot.WriteFieldEnd();
			}
			if (RoleName != null && __isset.roleName) {
				field.Name = "roleName";
				field.Type = TType.String;
				field.ID = 13;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(RoleName);
				oprot.WriteFieldEnd();
			}
			// For value-typed fields only the flag is tested, because the value cannot be null.
			if (__isset.roleLevel) {
				field.Name = "roleLevel";
				field.Type = TType.I32;
				field.ID = 14;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(RoleLevel);
				oprot.WriteFieldEnd();
			}
			if (__isset.vip) {
				field.Name = "vip";
				field.Type = TType.I32;
				field.ID = 15;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Vip);
				oprot.WriteFieldEnd();
			}
			if (RoleId != null && __isset.roleId) {
				field.Name = "roleId";
				field.Type = TType.String;
				field.ID = 16;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(RoleId);
				oprot.WriteFieldEnd();
			}
			if (RoleType != null && __isset.roleType) {
				field.Name = "roleType";
				field.Type = TType.String;
				field.ID = 17;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(RoleType);
				oprot.WriteFieldEnd();
			}
			if (__isset.rootMark) {
				field.Name = "rootMark";
				field.Type = TType.I32;
				field.ID = 18;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(RootMark);
				oprot.WriteFieldEnd();
			}
			// For a list, the null check comes before reading Reason.Count. Without it, a raised
			// flag with a null list would throw here.
			if (Reason != null && __isset.reason) {
				field.Name = "reason";
				field.Type = TType.List;
				field.ID = 19;
				oprot.WriteFieldBegin(field);
				{
					// The list header carries the element type and the count taken at this moment.
					// For example, Reason holding "a" and "b" gives a header of (String, 2)
					// followed by two strings. If the list is modified while the loop below runs,
					// List enumeration throws InvalidOperationException.
					oprot.WriteListBegin(new TList(TType.String, Reason.Count));
					foreach (string _iter22 in Reason)
					{
						oprot.WriteString(_iter22);
					}
					oprot.WriteListEnd();
				}
				oprot.WriteFieldEnd();
			}
			// The long is written with WriteI64 so that the wire type matches the I64 tag set on
			// the field just above.
			if (__isset.dPlayerId) {
				field.Name = "dPlayerId";
				field.Type = TType.I64;
				field.ID = 20;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(DPlayerId);
				oprot.WriteFieldEnd();
			}
			if (__isset.scope) {
				field.Name = "scope";
				field.Type = TType.I32;
				field.ID = 21;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Scope);
				oprot.WriteFieldEnd();
			}
			// This block is written between fields 21 and 23 so the output keeps its ascending ID
			// order.
			if (Content != null && __isset.content) {
				field.Name = "content";
				field.Type = TType.String;
				field.ID = 22;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Content);
				oprot.WriteFieldEnd();
			}
			if (__isset.sound) {
				field.Name = "sound";
				field.Type = TType.I32;
				field.ID = 23;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Sound);
				oprot.WriteFieldEnd();
			}
			if (__isset.uiPos) {
				field.Name = "uiPos";
				field.Type = TType.I32;
				field.ID = 24;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(UiPos);
				oprot.WriteFieldEnd();
			}
			if (IconAddr != null && __isset.iconAddr) {
				field.Name = "iconAddr";
				field.Type = TType.String;
				field.ID = 25;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(IconAddr);
				oprot.WriteFieldEnd();
			}
			if (TextExplain != null && __isset.textExplain) {
				field.Name = "textExplain";
				field.Type = TType.String;
				field.ID = 26;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(TextExplain);
				oprot.WriteFieldEnd();
			}
			if (SoundExplain != null && __isset.soundExplain) {
				field.Name = "soundExplain";
				field.Type = TType.String;
				field.ID = 27;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(SoundExplain);
				oprot.WriteFieldEnd();
			}
			if (TalkExplain != null && __isset.talkExplain) {
				field.Name = "talkExplain";
				field.Type = TType.String;
				field.ID = 28;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(TalkExplain);
				oprot.WriteFieldEnd();
			}
			if (SoundAddr != null && __isset.soundAddr) {
				field.Name = "soundAddr";
				field.Type = TType.String;
				field.ID = 29;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(SoundAddr);
				oprot.WriteFieldEnd();
			}
			// This is the last string field, with ID 30. Fields 31 to 35 are all 32-bit values.
			if (PictureAddr != null && __isset.pictureAddr) {
				field.Name = "pictureAddr";
				field.Type = TType.String;
				field.ID = 30;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(PictureAddr);
				oprot.WriteFieldEnd();
			}
			if (__isset.songId) {
				field.Name = "songId";
				field.Type = TType.I32;
				field.ID = 31;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(SongId);
				oprot.WriteFieldEnd();
			}
			if (__isset.soundType) {
				field.Name = "soundType";
				field.Type = TType.I32;
				field.ID = 32;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(SoundType);
				oprot.WriteFieldEnd();
			}
			if (__isset.hardLevel) {
				field.Name = "hardLevel";
				field.Type = TType.I32;
				field.ID = 33;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(HardLevel);
				oprot.WriteFieldEnd();
			}
			if (__isset.score) {
				field.Name = "score";
				field.Type = TType.I32;
				field.ID = 34;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Score);
				oprot.WriteFieldEnd();
			}
			// Score and MaxScore are written independently. Neither value is checked against the
			// other.
			if (__isset.maxScore) {
				field.Name = "maxScore";
				field.Type = TType.I32;
				field.ID = 35;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(MaxScore);
				oprot.WriteFieldEnd();
			}
			// The stop marker ends the field list, and a reader relies on it to know where this
			// struct ends. It is written even when no field was emitted.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
