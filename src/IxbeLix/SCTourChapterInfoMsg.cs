/*
 * Decodes a Thrift struct holding a current chapter id, a list of chapter entries and two counters
 * into this object. Read walks the incoming field headers until the Stop marker. It matches each
 * header by numeric id and expected wire type, then stores the value through the property setter,
 * which also raises the matching flag in __isset. A field with an unknown id or an unexpected type
 * is consumed with Skip, so the stream stays aligned for the next header; that property keeps its
 * default and its flag stays false.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCTourChapterInfoMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCTourChapterInfoMsg()
		{
		}

		/// <summary>
		/// Wire layout expected by Read: id 1 is an I16, id 2 a list of TourChapterInfo structs,
		/// and ids 3 and 4 are I32 values.
		/// </summary>
		private short _curChapterId;
		private System.Collections.Generic.List<TourChapterInfo> _chapterInfos;
		private int _dayBuyTimes;
		private int _leftTourTimes;
		public short CurChapterId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._curChapterId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Raising the flag in the setter lets callers tell a received 0 from a field that
				// never arrived, because __isset starts with every flag false.
				this.__isset.curChapterId = true;
				this._curChapterId = value;
			}
		}
		public System.Collections.Generic.List<TourChapterInfo> ChapterInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._chapterInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.chapterInfos = true;
				this._chapterInfos = value;
			}
		}
		public int DayBuyTimes
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._dayBuyTimes;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.dayBuyTimes = true;
				this._dayBuyTimes = value;
			}
		}
		public int LeftTourTimes
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._leftTourTimes;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.leftTourTimes = true;
				this._leftTourTimes = value;
			}
		}
		/// <summary>
		/// Flags are only ever raised, never cleared by Read, so reading a second stream into the
		/// same instance keeps any flags set by the first.
		/// </summary>
		public SCTourChapterInfoMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool curChapterId;
			public bool chapterInfos;
			public bool dayBuyTimes;
			public bool leftTourTimes;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(Thrift.Protocol.TProtocol iprot)
		{
			iprot.ReadStructBegin();
			Thrift.Protocol.TField tField;
			while (true)
			{
				// Each pass consumes exactly one field header; the loop has no exit other than the
				// Stop type.
				tField = iprot.ReadFieldBegin();
				if (tField.Type == Thrift.Protocol.TType.Stop)
				{
					break;
				}
				switch (tField.ID)
				{
				case 1:
					if (tField.Type == Thrift.Protocol.TType.I16)
					{
						this.CurChapterId = iprot.ReadI16();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// A new list replaces any earlier one before the elements are read, so a
						// zero-length list on the wire still yields an empty, non-null
						// ChapterInfos with its flag set.
						this.ChapterInfos = new System.Collections.Generic.List<TourChapterInfo>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							TourChapterInfo _elem0;
							_elem0 = new TourChapterInfo();
							// Each element decodes its own struct from the shared protocol before
							// the next element starts, so list order on the wire is kept.
							_elem0.Read(iprot);
							this.ChapterInfos.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.DayBuyTimes = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.LeftTourTimes = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				default:
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				// Runs after every field, including skipped ones, so each ReadFieldBegin is paired
				// with a ReadFieldEnd.
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(Thrift.Protocol.TProtocol oprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
