/*
 * Moves twelve optional values (eight ints, three strings and one bool) between a Thrift stream
 * and properties. Every setter raises its flag in __isset. Read walks the stream by field IDs 1 to
 * 12 and routes each value through the matching setter. Write emits flagged fields in that same ID
 * order, and the three strings must also be non-null. Because Read only assigns what it finds,
 * fields missing from the stream keep any value and flag the instance already had.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class ActivityTimeWeekData : TBase
	{
		private int _week;
		/// <summary>
		/// The name keeps the spelling "activiyId" in the field, property, flag and written field
		/// name. Read matches field 2 only by ID and type, not by name.
		/// </summary>
		private int _activiyId;
		private string _activityName;
		private string _content;
		private int _gotoUI;
		private int _gotoChildUI;
		private string _iconName;
		private bool _recommend;
		private int _joinedTimes;
		private int _totalTimes;
		private int _startTime;
		private int _endTime;
		/// <summary>
		/// Public and mutable, so code can also clear a flag directly to keep Write from sending a
		/// value that was set.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool week;
			public bool activiyId;
			public bool activityName;
			public bool content;
			public bool gotoUI;
			public bool gotoChildUI;
			public bool iconName;
			public bool recommend;
			public bool joinedTimes;
			public bool totalTimes;
			public bool startTime;
			public bool endTime;
		}

		public int Week
		{
			get
			{
				return this._week;
			}
			set
			{
				this.__isset.week = true;
				this._week = value;
			}
		}

		public int ActiviyId
		{
			get
			{
				return this._activiyId;
			}
			set
			{
				this.__isset.activiyId = true;
				this._activiyId = value;
			}
		}

		public string ActivityName
		{
			get
			{
				return this._activityName;
			}
			set
			{
				this.__isset.activityName = true;
				this._activityName = value;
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

		public int GotoUI
		{
			get
			{
				return this._gotoUI;
			}
			set
			{
				this.__isset.gotoUI = true;
				this._gotoUI = value;
			}
		}

		public int GotoChildUI
		{
			get
			{
				return this._gotoChildUI;
			}
			set
			{
				this.__isset.gotoChildUI = true;
				this._gotoChildUI = value;
			}
		}

		public string IconName
		{
			get
			{
				return this._iconName;
			}
			set
			{
				this.__isset.iconName = true;
				this._iconName = value;
			}
		}

		public bool Recommend
		{
			get
			{
				return this._recommend;
			}
			set
			{
				this.__isset.recommend = true;
				this._recommend = value;
			}
		}

		public int JoinedTimes
		{
			get
			{
				return this._joinedTimes;
			}
			set
			{
				this.__isset.joinedTimes = true;
				this._joinedTimes = value;
			}
		}

		public int TotalTimes
		{
			get
			{
				return this._totalTimes;
			}
			set
			{
				this.__isset.totalTimes = true;
				this._totalTimes = value;
			}
		}

		public int StartTime
		{
			get
			{
				return this._startTime;
			}
			set
			{
				this.__isset.startTime = true;
				this._startTime = value;
			}
		}

		public int EndTime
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

		public ActivityTimeWeekData()
		{
		}

		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			// Reads field headers until the stop marker. A duplicate ID leaves the last value
			// read, and an ID above 12 falls to the default branch.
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
							Week = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							ActiviyId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.String)
						{
							ActivityName = iprot.ReadString();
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
						if (field.Type == TType.I32)
						{
							GotoUI = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.I32)
						{
							GotoChildUI = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == TType.String)
						{
							IconName = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 8:
						// Only a Bool-typed field 8 sets Recommend. Other types are skipped, and
						// the property keeps its previous value.
						if (field.Type == TType.Bool)
						{
							Recommend = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 9:
						if (field.Type == TType.I32)
						{
							// JoinedTimes and TotalTimes are stored as sent. Read does not relate
							// one to the other, so a joined count above the total is accepted as
							// is.
							JoinedTimes = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 10:
						if (field.Type == TType.I32)
						{
							TotalTimes = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 11:
						if (field.Type == TType.I32)
						{
							// StartTime and EndTime are taken as 32-bit ints exactly as they
							// arrive. Read does not compare them, so any pair is stored, including
							// an end before the start.
							StartTime = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 12:
						if (field.Type == TType.I32)
						{
							EndTime = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// Unknown IDs and wrong types are consumed with TProtocolUtil.Skip, so the
					// loop stays aligned on field boundaries.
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
			TStruct struc = new TStruct("ActivityTimeWeekData");
			oprot.WriteStructBegin(struc);
			// One TField is reused across all twelve blocks. Each block overwrites Name, Type and
			// ID before WriteFieldBegin, so the blocks must not be merged carelessly.
			TField field = new TField();
			if (__isset.week)
			{
				field.Name = "week";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Week);
				oprot.WriteFieldEnd();
			}
			if (__isset.activiyId)
			{
				field.Name = "activiyId";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ActiviyId);
				oprot.WriteFieldEnd();
			}
			// A null string whose setter ran is left out rather than passed to WriteString.
			// ActivityName, Content and IconName all follow this rule.
			if (ActivityName != null && __isset.activityName)
			{
				field.Name = "activityName";
				field.Type = TType.String;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(ActivityName);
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
			if (__isset.gotoUI)
			{
				field.Name = "gotoUI";
				field.Type = TType.I32;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(GotoUI);
				oprot.WriteFieldEnd();
			}
			if (__isset.gotoChildUI)
			{
				field.Name = "gotoChildUI";
				field.Type = TType.I32;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(GotoChildUI);
				oprot.WriteFieldEnd();
			}
			if (IconName != null && __isset.iconName)
			{
				field.Name = "iconName";
				field.Type = TType.String;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(IconName);
				oprot.WriteFieldEnd();
			}
			// A flagged false is still sent, so the receiver sees an explicit false, not an absent
			// field.
			if (__isset.recommend)
			{
				field.Name = "recommend";
				field.Type = TType.Bool;
				field.ID = 8;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(Recommend);
				oprot.WriteFieldEnd();
			}
			if (__isset.joinedTimes)
			{
				field.Name = "joinedTimes";
				field.Type = TType.I32;
				field.ID = 9;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(JoinedTimes);
				oprot.WriteFieldEnd();
			}
			if (__isset.totalTimes)
			{
				field.Name = "totalTimes";
				field.Type = TType.I32;
				field.ID = 10;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(TotalTimes);
				oprot.WriteFieldEnd();
			}
			if (__isset.startTime)
			{
				field.Name = "startTime";
				field.Type = TType.I32;
				field.ID = 11;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(StartTime);
				oprot.WriteFieldEnd();
			}
			if (__isset.endTime)
			{
				field.Name = "endTime";
				field.Type = TType.I32;
				field.ID = 12;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(EndTime);
				oprot.WriteFieldEnd();
			}
			// The stop marker terminates the receiving Read loop, which is why it follows every
			// field, including when no flag is set.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
