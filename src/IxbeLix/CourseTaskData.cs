/*
 * Describes a course task on the Thrift wire as fields 1 to 5: an id, a list of CourseTaskProcess
 * entries, a nested PrizeInfo, a CourseTaskState and a message id. Read hands each list element
 * and the prize to its own Read, which consumes its bytes before control returns here. Write
 * mirrors this by calling each nested object's Write between the field header and field end. A
 * field is sent only when its setter-raised flag is up, and the list and prize must also be
 * non-null.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CourseTaskData : TBase
	{
		private int _courseId;
		private List<CourseTaskProcess> _couterProcessList;
		private PrizeInfo _prizeInfos;
		private CourseTaskState _state;
		private int _messageId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool courseId;
			public bool couterProcessList;
			public bool prizeInfos;
			public bool state;
			public bool messageId;
		}

		public int CourseId
		{
			get
			{
				return this._courseId;
			}
			set
			{
				this.__isset.courseId = true;
				this._courseId = value;
			}
		}

		public List<CourseTaskProcess> CouterProcessList
		{
			get
			{
				return this._couterProcessList;
			}
			set
			{
				this.__isset.couterProcessList = true;
				this._couterProcessList = value;
			}
		}

		public PrizeInfo PrizeInfos
		{
			get
			{
				return this._prizeInfos;
			}
			set
			{
				this.__isset.prizeInfos = true;
				this._prizeInfos = value;
			}
		}

		public CourseTaskState State
		{
			get
			{
				return this._state;
			}
			set
			{
				this.__isset.state = true;
				this._state = value;
			}
		}

		public int MessageId
		{
			get
			{
				return this._messageId;
			}
			set
			{
				this.__isset.messageId = true;
				this._messageId = value;
			}
		}

		// Kept on the client only: how the task list shows this task.
		public string m_icon;
		/// <summary>
		/// None of these members appear in Read or Write, so a Read leaves them as they were and a
		/// Write never sends them.
		/// </summary>
		public int m_Lime_message;
		public bool m_lineisComplete;
		public bool m_LineType;
		public int m_goto;
		public byte m_Line;
		public string m_inactiveSprite;

		public CourseTaskData()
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
							CourseId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.List)
						{
							// A fresh list replaces any earlier one each time field 2 is read, so
							// a repeated field 2 keeps only the last list rather than appending to
							// it.
							CouterProcessList = new List<CourseTaskProcess>();
							TList _list0 = iprot.ReadListBegin();
							// The element count comes from the list header. With a count of 0 the
							// loop body never runs, and CouterProcessList ends up as an empty,
							// non-null list.
							for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
							{
								CourseTaskProcess _elem0 = new CourseTaskProcess();
								_elem0.Read(iprot);
								CouterProcessList.Add(_elem0);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.Struct)
						{
							// A new PrizeInfo is created before reading, so the nested Read always
							// fills a fresh object rather than one a caller may still hold.
							PrizeInfos = new PrizeInfo();
							PrizeInfos.Read(iprot);
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.I32)
						{
							State = (CourseTaskState)iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.I32)
						{
							MessageId = iprot.ReadI32();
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
			TStruct struc = new TStruct("CourseTaskData");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.courseId)
			{
				field.Name = "courseId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(CourseId);
				oprot.WriteFieldEnd();
			}
			// Assigning null through the setter still raises the flag, which is why the null test
			// is needed as well; without it, the Count read below would throw.
			if (CouterProcessList != null && __isset.couterProcessList)
			{
				field.Name = "couterProcessList";
				field.Type = TType.List;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				// The header announces Struct elements and the list's current Count. Each element
				// must be non-null, because Write is called on it directly.
				oprot.WriteListBegin(new TList(TType.Struct, CouterProcessList.Count));
				foreach (CourseTaskProcess _iter0 in CouterProcessList)
				{
					_iter0.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (PrizeInfos != null && __isset.prizeInfos)
			{
				field.Name = "prizeInfos";
				field.Type = TType.Struct;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				PrizeInfos.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (__isset.state)
			{
				field.Name = "state";
				field.Type = TType.I32;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32((int)State);
				oprot.WriteFieldEnd();
			}
			if (__isset.messageId)
			{
				field.Name = "messageId";
				field.Type = TType.I32;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(MessageId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
