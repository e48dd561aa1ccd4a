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
		private string _m_icon;
		private int _m_Lime_message;
		private bool _m_lineisComplete;
		private bool _m_LineType;
		private int _messageId;
		private int _m_goto;
		private byte _m_Line;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool courseId;
			public bool couterProcessList;
			public bool prizeInfos;
			public bool state;
			public bool m_icon;
			public bool m_Lime_message;
			public bool m_lineisComplete;
			public bool m_LineType;
			public bool messageId;
			public bool m_goto;
			public bool m_Line;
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

		public string m_icon
		{
			get
			{
				return this._m_icon;
			}
			set
			{
				this.__isset.m_icon = true;
				this._m_icon = value;
			}
		}

		public int m_Lime_message
		{
			get
			{
				return this._m_Lime_message;
			}
			set
			{
				this.__isset.m_Lime_message = true;
				this._m_Lime_message = value;
			}
		}

		public bool m_lineisComplete
		{
			get
			{
				return this._m_lineisComplete;
			}
			set
			{
				this.__isset.m_lineisComplete = true;
				this._m_lineisComplete = value;
			}
		}

		public bool m_LineType
		{
			get
			{
				return this._m_LineType;
			}
			set
			{
				this.__isset.m_LineType = true;
				this._m_LineType = value;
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

		public int m_goto
		{
			get
			{
				return this._m_goto;
			}
			set
			{
				this.__isset.m_goto = true;
				this._m_goto = value;
			}
		}

		public byte m_Line
		{
			get
			{
				return this._m_Line;
			}
			set
			{
				this.__isset.m_Line = true;
				this._m_Line = value;
			}
		}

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
							CouterProcessList = new List<CourseTaskProcess>();
							TList _list0 = iprot.ReadListBegin();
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
						if (field.Type == TType.String)
						{
							m_icon = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.I32)
						{
							m_Lime_message = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == TType.Bool)
						{
							m_lineisComplete = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 8:
						if (field.Type == TType.Bool)
						{
							m_LineType = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 9:
						if (field.Type == TType.I32)
						{
							MessageId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 10:
						if (field.Type == TType.I32)
						{
							m_goto = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 11:
						if (field.Type == TType.Byte)
						{
							m_Line = iprot.ReadByte();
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
			if (CouterProcessList != null && __isset.couterProcessList)
			{
				field.Name = "couterProcessList";
				field.Type = TType.List;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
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
			if (m_icon != null && __isset.m_icon)
			{
				field.Name = "m_icon";
				field.Type = TType.String;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(m_icon);
				oprot.WriteFieldEnd();
			}
			if (__isset.m_Lime_message)
			{
				field.Name = "m_Lime_message";
				field.Type = TType.I32;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(m_Lime_message);
				oprot.WriteFieldEnd();
			}
			if (__isset.m_lineisComplete)
			{
				field.Name = "m_lineisComplete";
				field.Type = TType.Bool;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(m_lineisComplete);
				oprot.WriteFieldEnd();
			}
			if (__isset.m_LineType)
			{
				field.Name = "m_LineType";
				field.Type = TType.Bool;
				field.ID = 8;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(m_LineType);
				oprot.WriteFieldEnd();
			}
			if (__isset.messageId)
			{
				field.Name = "messageId";
				field.Type = TType.I32;
				field.ID = 9;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(MessageId);
				oprot.WriteFieldEnd();
			}
			if (__isset.m_goto)
			{
				field.Name = "m_goto";
				field.Type = TType.I32;
				field.ID = 10;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(m_goto);
				oprot.WriteFieldEnd();
			}
			if (__isset.m_Line)
			{
				field.Name = "m_Line";
				field.Type = TType.Byte;
				field.ID = 11;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(m_Line);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
