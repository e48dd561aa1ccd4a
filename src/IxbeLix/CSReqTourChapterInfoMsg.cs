/*
 * Builds an outbound Thrift struct that holds a current chapter id and a list of chapter ids. Each
 * property setter marks its field present in __isset, and Write emits only the marked fields.
 * Write goes through the fields in id order, reuses one TField descriptor, and ends with a
 * field-stop marker so the reader knows the struct is complete.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSReqTourChapterInfoMsg : TBase
	{
		private short _curChapterId;
		private List<short> _chapterIds;
		/// <summary>
		/// Presence flags. Only the property setters raise them, this class never clears them, and
		/// Write reads them to decide which fields go on the wire.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool curChapterId;
			public bool chapterIds;
		}

		public short CurChapterId
		{
			get
			{
				return this._curChapterId;
			}
			set
			{
				this.__isset.curChapterId = true;
				this._curChapterId = value;
			}
		}

		public List<short> ChapterIds
		{
			get
			{
				return this._chapterIds;
			}
			set
			{
				this.__isset.chapterIds = true;
				this._chapterIds = value;
			}
		}

		public CSReqTourChapterInfoMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSReqTourChapterInfoMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.curChapterId)
			{
				field.Name = "curChapterId";
				field.Type = TType.I16;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(CurChapterId);
				oprot.WriteFieldEnd();
			}
			// A null list is skipped even when its flag is set, but an empty list is still written
			// with count 0. For [3, 5], the list header carries I16 and count 2, and then two I16
			// values follow.
			if (ChapterIds != null && __isset.chapterIds)
			{
				field.Name = "chapterIds";
				field.Type = TType.List;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.I16, ChapterIds.Count));
				foreach (short _iter0 in ChapterIds)
				{
					oprot.WriteI16(_iter0);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
