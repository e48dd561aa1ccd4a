/*
 * Holds one ranking entry and moves it to and from a Thrift protocol stream: a list of
 * PlayerBaseInfo records, a long score, an int pose id and a GuildRankInfo record. Every property
 * setter raises the matching flag in __isset. Write sends only flagged fields, so a field counts
 * as present once it has been assigned, even if the value is zero. Read walks the incoming fields
 * by ID and assigns them through the same setters, so after a Read the flags show which fields
 * arrived. The nested records read and write themselves on the same protocol.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class RankInfo : TBase
	{
		private List<PlayerBaseInfo> _playerBaseInfos;
		private long _score;
		private int _poseId;
		private GuildRankInfo _guildInfo;
		/// <summary>
		/// One flag per field, and Write checks these rather than the values. An explicitly
		/// assigned Score = 0 is still sent, while a Score that was never assigned is left out.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool playerBaseInfos;
			public bool score;
			public bool poseId;
			public bool guildInfo;
		}

		public List<PlayerBaseInfo> PlayerBaseInfos
		{
			get
			{
				return this._playerBaseInfos;
			}
			set
			{
				this.__isset.playerBaseInfos = true;
				this._playerBaseInfos = value;
			}
		}

		public long Score
		{
			get
			{
				return this._score;
			}
			set
			{
				this.__isset.score = true;
				this._score = value;
			}
		}

		public int PoseId
		{
			get
			{
				return this._poseId;
			}
			set
			{
				this.__isset.poseId = true;
				this._poseId = value;
			}
		}

		public GuildRankInfo GuildInfo
		{
			get
			{
				return this._guildInfo;
			}
			set
			{
				this.__isset.guildInfo = true;
				this._guildInfo = value;
			}
		}

		public RankInfo()
		{
		}

		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			// Loops until the Stop marker, and fields may arrive in any order. An ID outside 1 to
			// 4, or a known ID carrying a different wire type, is skipped, so the stream stays
			// aligned.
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
						if (field.Type == TType.List)
						{
							// A fresh list replaces any earlier one, so reading into a reused
							// object never appends to old entries. An empty wire list (count 0)
							// leaves an empty, non-null list with its flag set.
							PlayerBaseInfos = new List<PlayerBaseInfo>();
							TList _list0 = iprot.ReadListBegin();
							for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
							{
								PlayerBaseInfo _elem0 = new PlayerBaseInfo();
								_elem0.Read(iprot);
								PlayerBaseInfos.Add(_elem0);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I64)
						{
							Score = iprot.ReadI64();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							PoseId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.Struct)
						{
							GuildInfo = new GuildRankInfo();
							GuildInfo.Read(iprot);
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
			TStruct struc = new TStruct("RankInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// A list that is flagged as set but holds null is left out rather than written as an
			// empty list.
			if (PlayerBaseInfos != null && __isset.playerBaseInfos)
			{
				field.Name = "playerBaseInfos";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, PlayerBaseInfos.Count));
				foreach (PlayerBaseInfo _iter0 in PlayerBaseInfos)
				{
					_iter0.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (__isset.score)
			{
				field.Name = "score";
				field.Type = TType.I64;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(Score);
				oprot.WriteFieldEnd();
			}
			if (__isset.poseId)
			{
				field.Name = "poseId";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(PoseId);
				oprot.WriteFieldEnd();
			}
			if (GuildInfo != null && __isset.guildInfo)
			{
				field.Name = "guildInfo";
				field.Type = TType.Struct;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				GuildInfo.Write(oprot);
				oprot.WriteFieldEnd();
			}
			// The Stop marker is what ends the field loop in Read on the receiving side.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
