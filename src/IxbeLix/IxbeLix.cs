#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace IxbeLix
{


	/// <summary>
	/// Answer to an invitation to play the finger guess game
	/// </summary>
	[Serializable]
	public class CSRespInviteFingerGuess : TBase
	{

		/// <summary>
		/// the player who invites the requested character
		/// </summary>
		private long _srcCharId;

		/// <summary>
		/// whether the requested character answer agreed or not
		/// </summary>
		private bool _isAgreed;

		/// <summary>
		/// the player who invites the requested character
		/// </summary>
		public long SrcCharId
		{
			get
			{
				return _srcCharId;
			}
			set
			{
				__isset.srcCharId = true;
				this._srcCharId = value;
			}
		}

		/// <summary>
		/// whether the requested character answer agreed or not
		/// </summary>
		public bool IsAgreed
		{
			get
			{
				return _isAgreed;
			}
			set
			{
				__isset.isAgreed = true;
				this._isAgreed = value;
			}
		}


		/// <summary>
		/// This is public, so a caller can clear a flag to drop a field without touching its value.
		/// Isset is a struct, so copying it copies the flags.
		/// </summary>
		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool srcCharId;
			public bool isAgreed;
		}

		public CSRespInviteFingerGuess() {
		}

		public void Read (TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot) {
			 TStruct struc = new TStruct("CSRespInviteFingerGuess");
			oprot.WriteStructBegin(struc);
			// One TField is reused for every field, so each block must set Name, Type and ID
			// before WriteFieldBegin.
			TField field = new TField();
			// Fields are written only when their setter has run. A message built with only
			// SrcCharId = 7 sends field 1 alone, and the receiver sees isAgreed as absent, not
			// false. Assign IsAgreed = false explicitly to send a refusal.
			if (__isset.srcCharId) {
				field.Name = "srcCharId";
				field.Type = TType.I64;
				// Field IDs identify fields on the wire, not the names, so 1 and 2 must keep
				// matching the peer's definition.
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(SrcCharId);
				oprot.WriteFieldEnd();
			}
			if (__isset.isAgreed) {
				field.Name = "isAgreed";
				field.Type = TType.Bool;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(IsAgreed);
				oprot.WriteFieldEnd();
			}
			// The stop marker closes the field list. It must come after the last field and before
			// WriteStructEnd, or the reader cannot tell where the struct ends.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}
	/// <summary>
	/// Answer to an invitation to play the ride together game
	/// </summary>
	[Serializable]
	public class CSRespInviteRideTogether : TBase
	{

		/// <summary>
		/// the player who invites the requested character
		/// </summary>
		private long _srcCharId;

		/// <summary>
		/// whether the requested character answer agreed or not
		/// </summary>
		private bool _isAgreed;

		/// <summary>
		/// the player who invites the requested character
		/// </summary>
		public long SrcCharId
		{
			get
			{
				return _srcCharId;
			}
			set
			{
				__isset.srcCharId = true;
				this._srcCharId = value;
			}
		}

		/// <summary>
		/// whether the requested character answer agreed or not
		/// </summary>
		public bool IsAgreed
		{
			get
			{
				return _isAgreed;
			}
			set
			{
				__isset.isAgreed = true;
				this._isAgreed = value;
			}
		}


		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool srcCharId;
			public bool isAgreed;
		}

		public CSRespInviteRideTogether() {
		}

		public void Read (TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot) {
			 TStruct struc = new TStruct("CSRespInviteRideTogether");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// As above, a response sent without IsAgreed assigned carries no answer field at all.
			if (__isset.srcCharId) {
				field.Name = "srcCharId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(SrcCharId);
				oprot.WriteFieldEnd();
			}
			if (__isset.isAgreed) {
				field.Name = "isAgreed";
				field.Type = TType.Bool;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(IsAgreed);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}
	/// <summary>
	/// Restart dance message
	/// </summary>
	[Serializable]
	public class CSRestartDanceMsg : TBase
	{

		public CSRestartDanceMsg() {
		}

		public void Read (TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot) {
			 TStruct struc = new TStruct("CSRestartDanceMsg");
			oprot.WriteStructBegin(struc);
			// With no fields, the message is only the struct markers and the stop marker, so its
			// type alone carries the meaning.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}
	/// <summary>
	/// Member progress about load music
	/// </summary>
	[Serializable]
	public class CSRoomLoadMusicProcessMsg : TBase
	{

		/// <summary>
		/// The progress of load music
		/// </summary>
		private byte _process;


		/// <summary>
		/// The progress of load music
		/// </summary>
		public byte Process
		{
			get
			{
				return _process;
			}
			set
			{
				__isset.process = true;
				this._process = value;
			}
		}


		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool process;
		}

		public CSRoomLoadMusicProcessMsg() {
		}

		public void Read (TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot) {
			 TStruct struc = new TStruct("CSRoomLoadMusicProcessMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// A progress of 0 is sent only if assigned. The default zero alone is omitted.
			if (__isset.process) {
				field.Name = "process";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Process);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}
	/// <summary>
	/// Member status error
	/// </summary>
	[Serializable]
	public class CSRoomMemberStatusErrorMsg : TBase
	{

		/// <summary>
		/// Member download status
		/// </summary>
		private bool _downloadStatus;

		/// <summary>
		/// Member ready status
		/// </summary>
		private bool _readyStatus;

		/// <summary>
		/// Member download status
		/// </summary>
		public bool DownloadStatus
		{
			get
			{
				return _downloadStatus;
			}
			set
			{
				__isset.downloadStatus = true;
				this._downloadStatus = value;
			}
		}

		/// <summary>
		/// Member ready status
		/// </summary>
		public bool ReadyStatus
		{
			get
			{
				return _readyStatus;
			}
			set
			{
				__isset.readyStatus = true;
				this._readyStatus = value;
			}
		}


		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool downloadStatus;
			public bool readyStatus;
		}

		public CSRoomMemberStatusErrorMsg() {
		}

		public void Read (TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot) {
			 TStruct struc = new TStruct("CSRoomMemberStatusErrorMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Each status flag is independent, so a message may carry either status, both or
			// neither.
			if (__isset.downloadStatus) {
				field.Name = "downloadStatus";
				field.Type = TType.Bool;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(DownloadStatus);
				oprot.WriteFieldEnd();
			}
			if (__isset.readyStatus) {
				field.Name = "readyStatus";
				field.Type = TType.Bool;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(ReadyStatus);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}
	/// <summary>
	/// Save avatar suit
	/// </summary>
	[Serializable]
	public class CSSaveAvatarSuitMsg : TBase
	{

		/// <summary>
		/// Suit id
		/// </summary>
		private byte _suitId;

		/// <summary>
		/// Avatar ids
		/// </summary>
		private List<long> _avatarIds;

		/// <summary>
		/// Suit id
		/// </summary>
		public byte SuitId
		{
			get
			{
				return _suitId;
			}
			set
			{
				__isset.suitId = true;
				this._suitId = value;
			}
		}

		/// <summary>
		/// Avatar ids
		/// </summary>
		public List<long> AvatarIds
		{
			get
			{
				return _avatarIds;
			}
			set
			{
				__isset.avatarIds = true;
				this._avatarIds = value;
			}
		}


		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool suitId;
			public bool avatarIds;
		}

		public CSSaveAvatarSuitMsg() {
		}

		public void Read (TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CSSaveAvatarSuitMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.suitId) {
				field.Name = "suitId";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(SuitId);
				oprot.WriteFieldEnd();
			}
			// Assigning null sets the flag but the list is still skipped, so null and
			// never-assigned look the same to the receiver. An empty, non-null list is written as
			// a header with count 0.
			if (AvatarIds != null && __isset.avatarIds) {
				field.Name = "avatarIds";
				field.Type = TType.List;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				{
					// The header carries element type and count before the elements. For AvatarIds
					// {5, 9} it declares two I64 values, followed by 5 and 9. Changing the list
					// during Write makes the foreach throw after the header is already sent.
					oprot.WriteListBegin(new TList(TType.I64, AvatarIds.Count));
					foreach (long _iter26 in AvatarIds)
					{
						oprot.WriteI64(_iter26);
					}
					oprot.WriteListEnd();
				}
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}
}
#pragma warning restore 1591
