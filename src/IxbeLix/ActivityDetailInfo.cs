/*
 * Carries a list of ActivityTargetInfo structs, three integers and four strings through a Thrift
 * protocol as fields 1 to 8. Property setters mark __isset flags, and Read assigns through them,
 * building the list element by element with each element's own Read. Write emits flagged fields in
 * ID order; the list and the strings also need a non-null value. Read does not clear earlier
 * state, so fields absent from a later stream keep their old values.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class ActivityDetailInfo : TBase
	{
		/// <summary>
		/// Holds the decoded targets. Read replaces it with a new list and never appends to an
		/// existing one.
		/// </summary>
		private List<ActivityTargetInfo> _targetInfos;
		private int _activityId;
		private string _activityTitle;
		private string _content;
		private string _timeDesc;
		private int _uiType;
		private string _uiPackage;
		private int _switchUIID;
		/// <summary>
		/// Presence flags. Calling TargetInfos.Add does not set targetInfos; only assigning the
		/// property does.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool targetInfos;
			public bool activityId;
			public bool activityTitle;
			public bool content;
			public bool timeDesc;
			public bool uiType;
			public bool uiPackage;
			public bool switchUIID;
		}

		public List<ActivityTargetInfo> TargetInfos
		{
			get
			{
				return this._targetInfos;
			}
			set
			{
				this.__isset.targetInfos = true;
				this._targetInfos = value;
			}
		}

		public int ActivityId
		{
			get
			{
				return this._activityId;
			}
			set
			{
				this.__isset.activityId = true;
				this._activityId = value;
			}
		}

		public string ActivityTitle
		{
			get
			{
				return this._activityTitle;
			}
			set
			{
				this.__isset.activityTitle = true;
				this._activityTitle = value;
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

		public string TimeDesc
		{
			get
			{
				return this._timeDesc;
			}
			set
			{
				this.__isset.timeDesc = true;
				this._timeDesc = value;
			}
		}

		public int UiType
		{
			get
			{
				return this._uiType;
			}
			set
			{
				this.__isset.uiType = true;
				this._uiType = value;
			}
		}

		public string UiPackage
		{
			get
			{
				return this._uiPackage;
			}
			set
			{
				this.__isset.uiPackage = true;
				this._uiPackage = value;
			}
		}

		public int SwitchUIID
		{
			get
			{
				return this._switchUIID;
			}
			set
			{
				this.__isset.switchUIID = true;
				this._switchUIID = value;
			}
		}

		public ActivityDetailInfo()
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
							// A new list is assigned before reading, so if field 1 arrives twice,
							// only the second list is kept. An empty encoded list gives an empty
							// list, not null.
							TargetInfos = new List<ActivityTargetInfo>();
							TList _list0 = iprot.ReadListBegin();
							// Loops over the count from the list header, reading each element with
							// ActivityTargetInfo.Read in order. The element type in that header is
							// not checked, so every element is read as a struct.
							for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
							{
								ActivityTargetInfo _elem0 = new ActivityTargetInfo();
								_elem0.Read(iprot);
								TargetInfos.Add(_elem0);
							}
							// Ends the list before ReadFieldEnd, mirroring the WriteListEnd then
							// WriteFieldEnd order in Write.
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							ActivityId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.String)
						{
							ActivityTitle = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.String)
						{
							Content = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.String)
						{
							TimeDesc = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.I32)
						{
							UiType = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == TType.String)
						{
							UiPackage = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 8:
						if (field.Type == TType.I32)
						{
							SwitchUIID = iprot.ReadI32();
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
			TStruct struc = new TStruct("ActivityDetailInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Both checks are needed. A list set to null raises the flag but is skipped, while a
			// set empty list is written as a header with count 0.
			if (TargetInfos != null && __isset.targetInfos)
			{
				field.Name = "targetInfos";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The header carries element type Struct and the current Count, which Read uses as
				// its loop bound. The number of elements written must therefore match it.
				oprot.WriteListBegin(new TList(TType.Struct, TargetInfos.Count));
				foreach (ActivityTargetInfo _iter0 in TargetInfos)
				{
					// Each element writes its own struct in list order, and Read restores them in
					// the same order.
					_iter0.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (__isset.activityId)
			{
				field.Name = "activityId";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ActivityId);
				oprot.WriteFieldEnd();
			}
			if (ActivityTitle != null && __isset.activityTitle)
			{
				field.Name = "activityTitle";
				field.Type = TType.String;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(ActivityTitle);
				oprot.WriteFieldEnd();
			}
			if (Content != null && __isset.content)
			{
				field.Name = "content";
				field.Type = TType.String;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Content);
				oprot.WriteFieldEnd();
			}
			if (TimeDesc != null && __isset.timeDesc)
			{
				field.Name = "timeDesc";
				field.Type = TType.String;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(TimeDesc);
				oprot.WriteFieldEnd();
			}
			// uiType and switchUIID are ints guarded only by their flags, so a set value of 0 is
			// written.
			if (__isset.uiType)
			{
				field.Name = "uiType";
				field.Type = TType.I32;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(UiType);
				oprot.WriteFieldEnd();
			}
			// Same null-and-flag rule as the other strings: UiPackage = null is flagged but not
			// written.
			if (UiPackage != null && __isset.uiPackage)
			{
				field.Name = "uiPackage";
				field.Type = TType.String;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(UiPackage);
				oprot.WriteFieldEnd();
			}
			if (__isset.switchUIID)
			{
				field.Name = "switchUIID";
				field.Type = TType.I32;
				field.ID = 8;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(SwitchUIID);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
