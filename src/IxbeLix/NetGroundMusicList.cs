/*
 * Holds the track now playing, as a nested NetGroundMusicPlay, together with a list of
 * NetGroundMusic entries, and moves both through a Thrift protocol. Setters mark __isset. Read
 * fills the fields by ID, and Write emits each one only when it is flagged and non-null.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class NetGroundMusicList : TBase
	{
		private NetGroundMusicPlay _playMusic;
		private List<NetGroundMusic> _musicList;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool playMusic;
			public bool musicList;
		}

		public NetGroundMusicPlay PlayMusic
		{
			get
			{
				return this._playMusic;
			}
			set
			{
				this.__isset.playMusic = true;
				this._playMusic = value;
			}
		}

		public List<NetGroundMusic> MusicList
		{
			get
			{
				return this._musicList;
			}
			// The setter stores the caller's list itself, so later changes to that list show up in
			// the next Write.
			set
			{
				this.__isset.musicList = true;
				this._musicList = value;
			}
		}

		public NetGroundMusicList()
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
						if (field.Type == TType.Struct)
						{
							PlayMusic = new NetGroundMusicPlay();
							PlayMusic.Read(iprot);
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.List)
						{
							// Field 2 always builds a new list, replacing any earlier one. The
							// loop runs exactly the element count from the list header, and each
							// element reads its own nested struct; a header count of 3, for
							// example, adds three entries.
							MusicList = new List<NetGroundMusic>();
							TList _list0 = iprot.ReadListBegin();
							for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
							{
								NetGroundMusic _elem0 = new NetGroundMusic();
								_elem0.Read(iprot);
								MusicList.Add(_elem0);
							}
							iprot.ReadListEnd();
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
			TStruct struc = new TStruct("NetGroundMusicList");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (PlayMusic != null && __isset.playMusic)
			{
				field.Name = "playMusic";
				field.Type = TType.Struct;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				PlayMusic.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (MusicList != null && __isset.musicList)
			{
				field.Name = "musicList";
				field.Type = TType.List;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				// The header carries TType.Struct and the current Count. That count must match the
				// number of elements written after it, because the reader's loop relies on it.
				oprot.WriteListBegin(new TList(TType.Struct, MusicList.Count));
				foreach (NetGroundMusic _iter0 in MusicList)
				{
					_iter0.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
