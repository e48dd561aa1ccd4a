/*
 * Describes a puzzle set, a list of Puzzle entries plus a name, content text, an end time, an ID
 * and a UI name, exchanged as a Thrift struct with field IDs 1 to 6. Read decodes the list by
 * creating a Puzzle per element and delegating to its Read, and Write frames the list and lets
 * each Puzzle write itself. Presence is tracked in __isset through the setters, and Write also
 * drops reference fields that are null even when flagged. Unknown IDs and mismatched wire types
 * are skipped during Read.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class PuzzleInfo : TBase
	{
		private List<Puzzle> _puzzleList;
		private string _puzzleName;
		private string _content;
		/// <summary>
		/// Written even when 0 once assigned, since only its flag is checked.
		/// </summary>
		private long _endTime;
		private int _id;
		private string _uiName;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool puzzleList;
			public bool puzzleName;
			public bool content;
			public bool endTime;
			public bool id;
			public bool uiName;
		}

		public List<Puzzle> PuzzleList
		{
			get
			{
				return this._puzzleList;
			}
			set
			{
				this.__isset.puzzleList = true;
				this._puzzleList = value;
			}
		}

		public string PuzzleName
		{
			get
			{
				return this._puzzleName;
			}
			set
			{
				this.__isset.puzzleName = true;
				this._puzzleName = value;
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
				this.__isset.content = true;
				this._content = value;
			}
		}

		public long EndTime
		{
			get
			{
				return this._endTime;
			}
			set
			{
				this.__isset.endTime = true;
				this._endTime = value;
			}
		}

		public int Id
		{
			get
			{
				return this._id;
			}
			set
			{
				this.__isset.id = true;
				this._id = value;
			}
		}

		public string UiName
		{
			get
			{
				return this._uiName;
			}
			set
			{
				this.__isset.uiName = true;
				this._uiName = value;
			}
		}

		public PuzzleInfo()
		{
		}

		/// <summary>
		/// Fields may arrive in any order; each decoded one is flagged through its setter, while
		/// absent ones keep whatever value and flag the object already had.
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
						if (field.Type == TType.List)
						{
							// Replaces any earlier list, so a repeated field 1 keeps only the last
							// list's elements rather than appending.
							PuzzleList = new List<Puzzle>();
							TList _list0 = iprot.ReadListBegin();
							// The count comes from the list header; a count of 0 leaves an empty,
							// non-null list that is still flagged present.
							for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
							{
								Puzzle _elem0 = new Puzzle();
								_elem0.Read(iprot);
								PuzzleList.Add(_elem0);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.String)
						{
							PuzzleName = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.String)
						{
							Content = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.I64)
						{
							EndTime = iprot.ReadI64();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.I32)
						{
							Id = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.String)
						{
							UiName = iprot.ReadString();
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
			TStruct struc = new TStruct("PuzzleInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// An empty list is flagged and non-null, so it is written as a header with count 0; a
			// null list is omitted even if flagged.
			if (PuzzleList != null && __isset.puzzleList)
			{
				field.Name = "puzzleList";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, PuzzleList.Count));
				foreach (Puzzle _iter0 in PuzzleList)
				{
					_iter0.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (PuzzleName != null && __isset.puzzleName)
			{
				field.Name = "puzzleName";
				field.Type = TType.String;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(PuzzleName);
				oprot.WriteFieldEnd();
			}
			if (Content != null && __isset.content)
			{
				field.Name = "content";
				field.Type = TType.String;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Content);
				oprot.WriteFieldEnd();
			}
			// Value-typed fields 4 and 5 are gated by the flag alone.
			if (__isset.endTime)
			{
				field.Name = "endTime";
				field.Type = TType.I64;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(EndTime);
				oprot.WriteFieldEnd();
			}
			if (__isset.id)
			{
				field.Name = "id";
				field.Type = TType.I32;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Id);
				oprot.WriteFieldEnd();
			}
			if (UiName != null && __isset.uiName)
			{
				field.Name = "uiName";
				field.Type = TType.String;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(UiName);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
