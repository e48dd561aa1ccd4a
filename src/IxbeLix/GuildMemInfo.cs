/*
 * Holds one guild member's record and serializes it with a Thrift protocol; GuildBaseInfo embeds
 * one of these as its leader. Setters flag each field in __isset, Write sends only flagged fields,
 * and Read assigns through the setters so that decoded fields become flagged. The nested player
 * record goes through PlayerBaseInfo's own Read and Write, and the degree travels on the wire as a
 * plain 32-bit integer.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class GuildMemInfo : TBase
	{
		/// <summary>
		/// Nested record. Assigning null still sets its flag, but Write skips it while it is null.
		/// </summary>
		private PlayerBaseInfo _playBaseInfo;
		private string _moodMessage;
		private bool _online;
		private int _donateValue;
		private int _lastWeekDonation;
		private GuildDegree _degree;
		private int _signInDays;
		private bool _open;
		private string _location;
		/// <summary>
		/// Latitude and longitude are independent doubles with separate flags, so either one can be
		/// present without the other.
		/// </summary>
		private double _latitude;
		private double _longitude;
		private int _lastSignInDate;
		/// <summary>
		/// Public flag set read by Write. Clearing a flag drops that field from the output without
		/// touching the stored value.
		/// </summary>
		public Isset __isset;

		/// <summary>
		/// The default struct value leaves all twelve flags false.
		/// </summary>
		[Serializable]
		public struct Isset
		{
			public bool playBaseInfo;
			public bool moodMessage;
			public bool online;
			public bool donateValue;
			public bool lastWeekDonation;
			public bool degree;
			public bool signInDays;
			public bool open;
			public bool location;
			public bool latitude;
			public bool longitude;
			public bool lastSignInDate;
		}

		public PlayerBaseInfo PlayBaseInfo
		{
			get
			{
				return this._playBaseInfo;
			}
			set
			{
				this.__isset.playBaseInfo = true;
				this._playBaseInfo = value;
			}
		}

		public string MoodMessage
		{
			get
			{
				return this._moodMessage;
			}
			set
			{
				this.__isset.moodMessage = true;
				this._moodMessage = value;
			}
		}

		/// <summary>
		/// A bool that is flagged as set is written even when it is false, so the reader can tell
		/// false apart from absent.
		/// </summary>
		public bool Online
		{
			get
			{
				return this._online;
			}
			set
			{
				this.__isset.online = true;
				this._online = value;
			}
		}

		public int DonateValue
		{
			get
			{
				return this._donateValue;
			}
			set
			{
				this.__isset.donateValue = true;
				this._donateValue = value;
			}
		}

		public int LastWeekDonation
		{
			get
			{
				return this._lastWeekDonation;
			}
			set
			{
				this.__isset.lastWeekDonation = true;
				this._lastWeekDonation = value;
			}
		}

		public GuildDegree Degree
		{
			get
			{
				return this._degree;
			}
			set
			{
				this.__isset.degree = true;
				this._degree = value;
			}
		}

		public int SignInDays
		{
			get
			{
				return this._signInDays;
			}
			set
			{
				this.__isset.signInDays = true;
				this._signInDays = value;
			}
		}

		public bool Open
		{
			get
			{
				return this._open;
			}
			set
			{
				this.__isset.open = true;
				this._open = value;
			}
		}

		public string Location
		{
			get
			{
				return this._location;
			}
			set
			{
				this.__isset.location = true;
				this._location = value;
			}
		}

		public double Latitude
		{
			get
			{
				return this._latitude;
			}
			set
			{
				this.__isset.latitude = true;
				this._latitude = value;
			}
		}

		public double Longitude
		{
			get
			{
				return this._longitude;
			}
			set
			{
				this.__isset.longitude = true;
				this._longitude = value;
			}
		}

		public int LastSignInDate
		{
			get
			{
				return this._lastSignInDate;
			}
			set
			{
				this.__isset.lastSignInDate = true;
				this._lastSignInDate = value;
			}
		}

		public GuildMemInfo()
		{
		}

		/// <summary>
		/// Loops over field headers until Stop. Unknown IDs and fields with an unexpected wire type
		/// are skipped. Fields missing from the input keep whatever value and flag the instance
		/// already had, because nothing is cleared first.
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
						if (field.Type == TType.Struct)
						{
							// The new record is assigned, and so flagged, before its own Read
							// consumes the nested fields up to that struct's stop marker.
							PlayBaseInfo = new PlayerBaseInfo();
							PlayBaseInfo.Read(iprot);
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.String)
						{
							MoodMessage = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.Bool)
						{
							Online = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.I32)
						{
							DonateValue = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.I32)
						{
							LastWeekDonation = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.I32)
						{
							// The integer is cast to GuildDegree with no range check. A value the
							// enum does not name, such as 99, is stored unchanged and written back
							// as 99.
							Degree = (GuildDegree)iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == TType.I32)
						{
							SignInDays = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 8:
						if (field.Type == TType.Bool)
						{
							Open = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 9:
						if (field.Type == TType.String)
						{
							Location = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 10:
						// Doubles are accepted only with the Double wire type. A latitude that
						// arrives as I32, for example, is skipped rather than converted.
						if (field.Type == TType.Double)
						{
							Latitude = iprot.ReadDouble();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 11:
						if (field.Type == TType.Double)
						{
							Longitude = iprot.ReadDouble();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 12:
						if (field.Type == TType.I32)
						{
							LastSignInDate = iprot.ReadI32();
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

		/// <summary>
		/// Value-type fields are written whenever they are flagged. The two strings and the nested
		/// record also need a non-null value. IDs go out in ascending order, and the stop marker
		/// closes the struct.
		/// </summary>
		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("GuildMemInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (PlayBaseInfo != null && __isset.playBaseInfo)
			{
				field.Name = "playBaseInfo";
				field.Type = TType.Struct;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				PlayBaseInfo.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (MoodMessage != null && __isset.moodMessage)
			{
				field.Name = "moodMessage";
				field.Type = TType.String;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(MoodMessage);
				oprot.WriteFieldEnd();
			}
			if (__isset.online)
			{
				field.Name = "online";
				field.Type = TType.Bool;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(Online);
				oprot.WriteFieldEnd();
			}
			if (__isset.donateValue)
			{
				field.Name = "donateValue";
				field.Type = TType.I32;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(DonateValue);
				oprot.WriteFieldEnd();
			}
			if (__isset.lastWeekDonation)
			{
				field.Name = "lastWeekDonation";
				field.Type = TType.I32;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(LastWeekDonation);
				oprot.WriteFieldEnd();
			}
			if (__isset.degree)
			{
				field.Name = "degree";
				field.Type = TType.I32;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				// Converts the enum back to its underlying integer, mirroring the cast in Read, so
				// any stored value makes the round trip unchanged.
				oprot.WriteI32((int)Degree);
				oprot.WriteFieldEnd();
			}
			if (__isset.signInDays)
			{
				field.Name = "signInDays";
				field.Type = TType.I32;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(SignInDays);
				oprot.WriteFieldEnd();
			}
			if (__isset.open)
			{
				field.Name = "open";
				field.Type = TType.Bool;
				field.ID = 8;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(Open);
				oprot.WriteFieldEnd();
			}
			if (Location != null && __isset.location)
			{
				field.Name = "location";
				field.Type = TType.String;
				field.ID = 9;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Location);
				oprot.WriteFieldEnd();
			}
			if (__isset.latitude)
			{
				field.Name = "latitude";
				field.Type = TType.Double;
				field.ID = 10;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(Latitude);
				oprot.WriteFieldEnd();
			}
			if (__isset.longitude)
			{
				field.Name = "longitude";
				field.Type = TType.Double;
				field.ID = 11;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(Longitude);
				oprot.WriteFieldEnd();
			}
			if (__isset.lastSignInDate)
			{
				field.Name = "lastSignInDate";
				field.Type = TType.I32;
				field.ID = 12;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(LastSignInDate);
				oprot.WriteFieldEnd();
			}
			// Ends the struct so that the reader's loop, including an enclosing GuildBaseInfo's
			// nested read, stops here.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
