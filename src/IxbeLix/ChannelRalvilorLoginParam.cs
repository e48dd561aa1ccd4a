/*
 * Carries four strings and one 64-bit integer as a Thrift struct, and reads them from or writes
 * them to a Thrift protocol. Each property setter raises its matching flag in __isset. Read stores
 * every decoded field through those setters, so each field it decodes is flagged. Write emits only
 * flagged fields and leaves out flagged strings that are null. Fields are matched by numeric ID (1
 * to 5) and Thrift type, so both sides must keep those pairs the same.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class ChannelRalvilorLoginParam : TBase
	{
		private string _sdkUId;
		private string _facebookId;
		private long _ralvilorTimestamp;
		private string _ralvilorSign;
		private string _geologyRegion;
		/// <summary>
		/// Presence flags, one per field, all false on a new object, so a fresh object writes only
		/// the stop marker.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool sdkUId;
			public bool facebookId;
			public bool ralvilorTimestamp;
			public bool ralvilorSign;
			public bool geologyRegion;
		}

		public string SdkUId
		{
			get
			{
				return this._sdkUId;
			}
			set
			{
				// Setting any value, null included, marks the field present; nothing in this class
				// clears a flag again.
				this.__isset.sdkUId = true;
				this._sdkUId = value;
			}
		}

		public string FacebookId
		{
			get
			{
				return this._facebookId;
			}
			set
			{
				this.__isset.facebookId = true;
				this._facebookId = value;
			}
		}

		public long RalvilorTimestamp
		{
			get
			{
				return this._ralvilorTimestamp;
			}
			set
			{
				this.__isset.ralvilorTimestamp = true;
				this._ralvilorTimestamp = value;
			}
		}

		public string RalvilorSign
		{
			get
			{
				return this._ralvilorSign;
			}
			set
			{
				this.__isset.ralvilorSign = true;
				this._ralvilorSign = value;
			}
		}

		public string GeologyRegion
		{
			get
			{
				return this._geologyRegion;
			}
			set
			{
				this.__isset.geologyRegion = true;
				this._geologyRegion = value;
			}
		}

		public ChannelRalvilorLoginParam()
		{
		}

		/// <summary>
		/// Decodes fields in whatever order they arrive until the stop marker; fields absent from
		/// the input keep their current values and flags, so reading into a used object merges
		/// rather than replaces.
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
						// A known ID with an unexpected type is skipped: for example ID 3 sent as
						// a string leaves RalvilorTimestamp at its old value and its flag
						// unchanged.
						if (field.Type == TType.String)
						{
							SdkUId = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.String)
						{
							FacebookId = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I64)
						{
							RalvilorTimestamp = iprot.ReadI64();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.String)
						{
							RalvilorSign = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.String)
						{
							GeologyRegion = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// Unknown IDs are skipped whole, so input carrying extra fields still reads.
					default:
						TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		/// <summary>
		/// Emits flagged fields in ID order, then the stop marker that Read needs to end its loop.
		/// </summary>
		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("ChannelRalvilorLoginParam");
			oprot.WriteStructBegin(struc);
			// One TField header is reused; each block sets name, type and ID before
			// WriteFieldBegin, so nothing carries over between fields.
			TField field = new TField();
			if (SdkUId != null && __isset.sdkUId)
			{
				field.Name = "sdkUId";
				field.Type = TType.String;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(SdkUId);
				oprot.WriteFieldEnd();
			}
			if (FacebookId != null && __isset.facebookId)
			{
				field.Name = "facebookId";
				field.Type = TType.String;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(FacebookId);
				oprot.WriteFieldEnd();
			}
			// The timestamp is a value type, so it is written whenever flagged, even when it is 0.
			if (__isset.ralvilorTimestamp)
			{
				field.Name = "ralvilorTimestamp";
				field.Type = TType.I64;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(RalvilorTimestamp);
				oprot.WriteFieldEnd();
			}
			if (RalvilorSign != null && __isset.ralvilorSign)
			{
				field.Name = "ralvilorSign";
				field.Type = TType.String;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(RalvilorSign);
				oprot.WriteFieldEnd();
			}
			if (GeologyRegion != null && __isset.geologyRegion)
			{
				field.Name = "geologyRegion";
				field.Type = TType.String;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(GeologyRegion);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
