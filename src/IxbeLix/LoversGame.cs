/*
 * Holds a game record of two 32-bit integers, a list of bytes and a map from 64-bit keys to bytes,
 * and reads or writes it through a Thrift protocol under field IDs 1 to 4. Setters mark each
 * member present in __isset, and Read fills members through those setters. Write sends the
 * integers when flagged, and the list and map only when flagged and not null. Write emits fields
 * in ID order, but Read accepts them in any order.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class LoversGame : TBase
	{
		private int _gameType;
		private List<byte> _answerIndexList;
		private int _gameId;
		private Dictionary<long, byte> _aqIndexMap;
		/// <summary>
		/// The setters set these presence flags, and nothing here clears them. Assigning null to
		/// AnswerIndexList or AqIndexMap leaves the flag true, and Write then omits that field
		/// through its null check.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool gameType;
			public bool answerIndexList;
			public bool gameId;
			public bool aqIndexMap;
		}

		public int GameType
		{
			get
			{
				return this._gameType;
			}
			set
			{
				this.__isset.gameType = true;
				this._gameType = value;
			}
		}

		public List<byte> AnswerIndexList
		{
			get
			{
				return this._answerIndexList;
			}
			set
			{
				this.__isset.answerIndexList = true;
				this._answerIndexList = value;
			}
		}

		public int GameId
		{
			get
			{
				return this._gameId;
			}
			set
			{
				this.__isset.gameId = true;
				this._gameId = value;
			}
		}

		public Dictionary<long, byte> AqIndexMap
		{
			get
			{
				return this._aqIndexMap;
			}
			set
			{
				this.__isset.aqIndexMap = true;
				this._aqIndexMap = value;
			}
		}

		public LoversGame()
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
						if (field.Type == TType.I32)
						{
							GameType = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.List)
						{
							// Each time field 2 arrives it replaces the list with a new one,
							// filled to the count in the list header. Elements are read as raw
							// bytes.
							AnswerIndexList = new List<byte>();
							TList _list0 = iprot.ReadListBegin();
							for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
							{
								byte _elem0 = iprot.ReadByte();
								AnswerIndexList.Add(_elem0);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							GameId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.Map)
						{
							// A new dictionary replaces any earlier one. Entries are stored
							// through the indexer, so a key sent twice keeps the later byte
							// instead of throwing as Add would.
							AqIndexMap = new Dictionary<long, byte>();
							TMap _map1 = iprot.ReadMapBegin();
							for (int _i1 = 0; _i1 < _map1.Count; ++_i1)
							{
								long _key1 = iprot.ReadI64();
								byte _val1 = iprot.ReadByte();
								AqIndexMap[_key1] = _val1;
							}
							iprot.ReadMapEnd();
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
			TStruct struc = new TStruct("LoversGame");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.gameType)
			{
				field.Name = "gameType";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(GameType);
				oprot.WriteFieldEnd();
			}
			if (AnswerIndexList != null && __isset.answerIndexList)
			{
				field.Name = "answerIndexList";
				field.Type = TType.List;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Byte, AnswerIndexList.Count));
				// The count in the header is taken before the loop, so the list must not change
				// while the bytes are written.
				foreach (byte _iter0 in AnswerIndexList)
				{
					oprot.WriteByte(_iter0);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (__isset.gameId)
			{
				field.Name = "gameId";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(GameId);
				oprot.WriteFieldEnd();
			}
			if (AqIndexMap != null && __isset.aqIndexMap)
			{
				field.Name = "aqIndexMap";
				field.Type = TType.Map;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				// The map header declares I64 keys, Byte values and the entry count, and then each
				// pair follows as key and value. Example: {10: 1, 20: 3} becomes a header with
				// count 2 followed by 10, 1, 20, 3 in the dictionary's enumeration order. The
				// reader does not depend on that order, since it stores each entry by key.
				oprot.WriteMapBegin(new TMap(TType.I64, TType.Byte, AqIndexMap.Count));
				foreach (KeyValuePair<long, byte> _iter1 in AqIndexMap)
				{
					oprot.WriteI64(_iter1.Key);
					oprot.WriteByte(_iter1.Value);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
