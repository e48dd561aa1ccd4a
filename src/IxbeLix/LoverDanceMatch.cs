/*
 * Holds a match record made of a list of 64-bit ids, a single 64-bit id, two booleans and an int
 * team id, encoded as Thrift fields 1 to 5. Every setter flags its field in __isset. Read decodes
 * each field through those setters when ID and wire type match and skips the rest, and Write emits
 * flagged fields in ID order. The list is the only reference field, so it alone also needs a
 * non-null value to be written.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class LoverDanceMatch : TBase
	{
		private List<long> _kneelCharIds;
		private long _standCharId;
		private bool _isToWayMatch;
		private bool _matchSucc;
		private int _teamId;
		/// <summary>
		/// Flags matter most for the booleans. False is both the default and a real answer, so only
		/// the isToWayMatch and matchSucc flags tell an unset value from an explicit false.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool kneelCharIds;
			public bool standCharId;
			public bool isToWayMatch;
			public bool matchSucc;
			public bool teamId;
		}

		public List<long> KneelCharIds
		{
			get
			{
				return this._kneelCharIds;
			}
			set
			{
				this.__isset.kneelCharIds = true;
				this._kneelCharIds = value;
			}
		}

		public long StandCharId
		{
			get
			{
				return this._standCharId;
			}
			set
			{
				this.__isset.standCharId = true;
				this._standCharId = value;
			}
		}

		public bool IsToWayMatch
		{
			get
			{
				return this._isToWayMatch;
			}
			set
			{
				this.__isset.isToWayMatch = true;
				this._isToWayMatch = value;
			}
		}

		public bool MatchSucc
		{
			get
			{
				return this._matchSucc;
			}
			set
			{
				this.__isset.matchSucc = true;
				this._matchSucc = value;
			}
		}

		public int TeamId
		{
			get
			{
				return this._teamId;
			}
			set
			{
				this.__isset.teamId = true;
				this._teamId = value;
			}
		}

		public LoverDanceMatch()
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
						if (field.Type == TType.List)
						{
							// A new list replaces the old one before elements are read, so
							// repeated Reads never accumulate ids. The list keeps stream order and
							// any duplicates.
							KneelCharIds = new List<long>();
							TList _list0 = iprot.ReadListBegin();
							// The header's count drives the loop, and a header of 0 leaves an
							// empty, flagged list rather than null.
							for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
							{
								long _elem0 = iprot.ReadI64();
								KneelCharIds.Add(_elem0);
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
							StandCharId = iprot.ReadI64();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.Bool)
						{
							IsToWayMatch = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.Bool)
						{
							MatchSucc = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.I32)
						{
							TeamId = iprot.ReadI32();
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
			TStruct struc = new TStruct("LoverDanceMatch");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// An empty but non-null list is still written, as a header with count 0 and no
			// elements.
			if (KneelCharIds != null && __isset.kneelCharIds)
			{
				field.Name = "kneelCharIds";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// Element type I64 in the header must match the WriteI64 calls below, since Read
				// calls ReadI64 for each element without checking the header's element type.
				oprot.WriteListBegin(new TList(TType.I64, KneelCharIds.Count));
				foreach (long _iter0 in KneelCharIds)
				{
					oprot.WriteI64(_iter0);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (__isset.standCharId)
			{
				field.Name = "standCharId";
				field.Type = TType.I64;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(StandCharId);
				oprot.WriteFieldEnd();
			}
			if (__isset.isToWayMatch)
			{
				field.Name = "isToWayMatch";
				field.Type = TType.Bool;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(IsToWayMatch);
				oprot.WriteFieldEnd();
			}
			// MatchSucc = false is written when flagged, so the reader can tell an explicit false
			// from a missing field.
			if (__isset.matchSucc)
			{
				field.Name = "matchSucc";
				field.Type = TType.Bool;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(MatchSucc);
				oprot.WriteFieldEnd();
			}
			if (__isset.teamId)
			{
				field.Name = "teamId";
				field.Type = TType.I32;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(TeamId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
