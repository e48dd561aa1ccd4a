using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class ActivityTargetInfo : TBase
	{
		private ActivityTargetStatus _targetStatus;
		private int _targetId;
		private int _curNum;
		private string _targetInfo;
		private List<string> _icon;
		private int _maxNum;
		private PrizeInfo _prizeInfos;
		private string _targetTitle;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool targetStatus;
			public bool targetId;
			public bool curNum;
			public bool targetInfo;
			public bool icon;
			public bool maxNum;
			public bool prizeInfos;
			public bool targetTitle;
		}

		public ActivityTargetStatus TargetStatus
		{
			get
			{
				return this._targetStatus;
			}
			set
			{
				this.__isset.targetStatus = true;
				this._targetStatus = value;
			}
		}

		public int TargetId
		{
			get
			{
				return this._targetId;
			}
			set
			{
				this.__isset.targetId = true;
				this._targetId = value;
			}
		}

		public int CurNum
		{
			get
			{
				return this._curNum;
			}
			set
			{
				this.__isset.curNum = true;
				this._curNum = value;
			}
		}

		public string TargetInfo
		{
			get
			{
				return this._targetInfo;
			}
			set
			{
				this.__isset.targetInfo = true;
				this._targetInfo = value;
			}
		}

		public List<string> Icon
		{
			get
			{
				return this._icon;
			}
			set
			{
				this.__isset.icon = true;
				this._icon = value;
			}
		}

		public int MaxNum
		{
			get
			{
				return this._maxNum;
			}
			set
			{
				this.__isset.maxNum = true;
				this._maxNum = value;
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

		public string TargetTitle
		{
			get
			{
				return this._targetTitle;
			}
			set
			{
				this.__isset.targetTitle = true;
				this._targetTitle = value;
			}
		}

		public ActivityTargetInfo()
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
							TargetStatus = (ActivityTargetStatus)iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							TargetId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							CurNum = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.String)
						{
							TargetInfo = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.List)
						{
							Icon = new List<string>();
							TList _list0 = iprot.ReadListBegin();
							for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
							{
								string _elem0 = iprot.ReadString();
								Icon.Add(_elem0);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.I32)
						{
							MaxNum = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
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
					case 8:
						if (field.Type == TType.String)
						{
							TargetTitle = iprot.ReadString();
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
			TStruct struc = new TStruct("ActivityTargetInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.targetStatus)
			{
				field.Name = "targetStatus";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32((int)TargetStatus);
				oprot.WriteFieldEnd();
			}
			if (__isset.targetId)
			{
				field.Name = "targetId";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(TargetId);
				oprot.WriteFieldEnd();
			}
			if (__isset.curNum)
			{
				field.Name = "curNum";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(CurNum);
				oprot.WriteFieldEnd();
			}
			if (TargetInfo != null && __isset.targetInfo)
			{
				field.Name = "targetInfo";
				field.Type = TType.String;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(TargetInfo);
				oprot.WriteFieldEnd();
			}
			if (Icon != null && __isset.icon)
			{
				field.Name = "icon";
				field.Type = TType.List;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.String, Icon.Count));
				foreach (string _iter0 in Icon)
				{
					oprot.WriteString(_iter0);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (__isset.maxNum)
			{
				field.Name = "maxNum";
				field.Type = TType.I32;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(MaxNum);
				oprot.WriteFieldEnd();
			}
			if (PrizeInfos != null && __isset.prizeInfos)
			{
				field.Name = "prizeInfos";
				field.Type = TType.Struct;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				PrizeInfos.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (TargetTitle != null && __isset.targetTitle)
			{
				field.Name = "targetTitle";
				field.Type = TType.String;
				field.ID = 8;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(TargetTitle);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
