/*
 * Carries one playing track's instance id, music id and danced time, and moves them through a
 * Thrift protocol. Setters mark __isset, Read fills the fields by ID, and Write emits only the
 * flagged ones, in ID order.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class NetGroundMusicPlay : TBase
	{
		/// <summary>
		/// This id is 64-bit on the wire (I64), while musicId and dancedTime are 32-bit.
		/// </summary>
		private long _musiceInstanceId;
		private int _musicId;
		private int _dancedTime;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool musiceInstanceId;
			public bool musicId;
			public bool dancedTime;
		}

		public long MusiceInstanceId
		{
			get
			{
				return this._musiceInstanceId;
			}
			set
			{
				this.__isset.musiceInstanceId = true;
				this._musiceInstanceId = value;
			}
		}

		public int MusicId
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

		public int DancedTime
		{
			get
			{
				return this._dancedTime;
			}
			set
			{
				this.__isset.dancedTime = true;
				this._dancedTime = value;
			}
		}

		public NetGroundMusicPlay()
		{
		}

		/// <summary>
		/// Fields may arrive in any order until Stop. An ID with an unexpected wire type, or an
		/// unknown ID, is skipped whole. Fields absent from the stream keep their old values and
		/// flags.
		/// </summary>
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
						if (field.Type == TType.I64)
						{
							MusiceInstanceId = iprot.ReadI64();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							MusicId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							DancedTime = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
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
			TStruct struc = new TStruct("NetGroundMusicPlay");
			oprot.WriteStructBegin(struc);
			// All three fields are value types, so Write tests only the flags. A field set to 0 is
			// sent, and one never set is left out.
			TField field = new TField();
			if (__isset.musiceInstanceId)
			{
				field.Name = "musiceInstanceId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(MusiceInstanceId);
				oprot.WriteFieldEnd();
			}
			if (__isset.musicId)
			{
				field.Name = "musicId";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(MusicId);
				oprot.WriteFieldEnd();
			}
			if (__isset.dancedTime)
			{
				field.Name = "dancedTime";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(DancedTime);
				oprot.WriteFieldEnd();
			}
			// The field stop is what ends the reader's loop in Read.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
