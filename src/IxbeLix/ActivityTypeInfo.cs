/*
 * Carries five optional activity values (a bool, three ints and a string) over a Thrift stream.
 * Setters flag values in __isset. Read assigns the values whose ID and wire type match and skips
 * the rest. Write sends flagged fields in ID order, writing ActivityIcon only when it is also
 * non-null, and finishes with a stop marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class ActivityTypeInfo : TBase
	{
		private bool _hasActivityPrize;
		private int _activityId;
		private int _funcButton;
		private string _activityIcon;
		private int _activityState;
		/// <summary>
		/// Flags are raised only by the setters, including those that Read calls. A fresh instance
		/// has all five false, so Write on it produces just the stop marker.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool hasActivityPrize;
			public bool activityId;
			public bool funcButton;
			public bool activityIcon;
			public bool activityState;
		}

		public bool HasActivityPrize
		{
			get
			{
				return this._hasActivityPrize;
			}
			set
			{
				this.__isset.hasActivityPrize = true;
				this._hasActivityPrize = value;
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

		public int FuncButton
		{
			get
			{
				return this._funcButton;
			}
			set
			{
				this.__isset.funcButton = true;
				this._funcButton = value;
			}
		}

		public string ActivityIcon
		{
			get
			{
				return this._activityIcon;
			}
			set
			{
				this.__isset.activityIcon = true;
				this._activityIcon = value;
			}
		}

		public int ActivityState
		{
			get
			{
				return this._activityState;
			}
			set
			{
				this.__isset.activityState = true;
				this._activityState = value;
			}
		}

		public ActivityTypeInfo()
		{
		}

		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			// Reads until the stop marker. Values and flags not present in the stream are left as
			// they were before the call.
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
						// A field 1 sent with a non-Bool type is skipped, leaving HasActivityPrize
						// unset rather than converting it.
						if (field.Type == TType.Bool)
						{
							HasActivityPrize = iprot.ReadBool();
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
						if (field.Type == TType.I32)
						{
							FuncButton = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.String)
						{
							ActivityIcon = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.I32)
						{
							ActivityState = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// Unrecognised field IDs are skipped whole, nested structs and containers
					// included.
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
			TStruct struc = new TStruct("ActivityTypeInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Sent whenever the flag is set, even for false, so an explicit false is preserved
			// across the wire.
			if (__isset.hasActivityPrize)
			{
				field.Name = "hasActivityPrize";
				field.Type = TType.Bool;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(HasActivityPrize);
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
			if (__isset.funcButton)
			{
				field.Name = "funcButton";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(FuncButton);
				oprot.WriteFieldEnd();
			}
			// A null ActivityIcon with its flag set is left out instead of reaching WriteString.
			if (ActivityIcon != null && __isset.activityIcon)
			{
				field.Name = "activityIcon";
				field.Type = TType.String;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(ActivityIcon);
				oprot.WriteFieldEnd();
			}
			if (__isset.activityState)
			{
				field.Name = "activityState";
				field.Type = TType.I32;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ActivityState);
				oprot.WriteFieldEnd();
			}
			// Closes the struct with the marker that the reader's loop waits for.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
