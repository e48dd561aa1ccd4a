/*
 * Builds a message of four optional values: a mode, a song ID, a song level and a config byte.
 * Each setter stores its value and raises a flag in __isset. Write emits only the flagged fields,
 * in ascending ID order, so callers set what they need before a single Write call.
 */
using System;
using System.Runtime.CompilerServices;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSQuickStartMsg : TBase
	{
		private byte _mode;
		/// <summary>
		/// This is a signed 16-bit value, so numbers above 32767 cannot be held, and an int must be
		/// cast before assignment.
		/// </summary>
		private short _songId;
		private byte _songLevel;
		private byte _quickStartConfig;

		[Serializable]
		public struct Isset {
			public bool mode;
			public bool songId;
			public bool songLevel;
			public bool quickStartConfig;
		}

		[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
		public CSQuickStartMsg() {
		}

		public byte Mode {
			[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
			get{ return _mode; }
			[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
			set {
				__isset.mode = true;
				this._mode = value;
			}
		}

		public short SongId {
			[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
			get{ return _songId; }
			[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
			set {
				__isset.songId = true;
				this._songId = value;
			}
		}

		public byte SongLevel {
			[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
			get{ return _songLevel; }
			[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
			set {
				__isset.songLevel = true;
				this._songLevel = value;
			}
		}

		public byte QuickStartConfig {
			[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
			get{ return _quickStartConfig; }
			[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
			set {
				__isset.quickStartConfig = true;
				this._quickStartConfig = value;
			}
		}

		public Isset __isset;

		[System.Diagnostics.DebuggerNonUserCode]
		[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
		public void Read (TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[MethodImpl(MethodImplOptionsEx.AggressiveInlining)]
		public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CSQuickStartMsg");
			oprot.WriteStructBegin(struc);
			// A shared TField is reused by every block, and each block rewrites Name, Type and ID
			// before WriteFieldBegin.
			TField field = new TField();

			// These value fields have no null check. For example, Mode = 0 with SongId never set
			// writes only field 1, holding byte 0.
			if (__isset.mode) {
				field.Name = "mode";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Mode);
				oprot.WriteFieldEnd();
			}

			if (__isset.songId) {
				field.Name = "songId";
				field.Type = TType.I16;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(SongId);
				oprot.WriteFieldEnd();
			}

			if (__isset.songLevel) {
				field.Name = "songLevel";
				field.Type = TType.Byte;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(SongLevel);
				oprot.WriteFieldEnd();
			}

			if (__isset.quickStartConfig) {
				field.Name = "quickStartConfig";
				field.Type = TType.Byte;
				// The ID here is 5 rather than 4. Fields are matched by ID, so this number, not
				// the order of the blocks, identifies the config byte.
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(QuickStartConfig);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}

}
