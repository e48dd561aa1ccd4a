/*
 * Carries two 32-bit values, a title and an ID, across a Thrift protocol. The setters flag each
 * field in __isset. Read fills fields 1 and 2 through those setters, and Write sends only flagged
 * fields, so a value left unassigned is omitted rather than sent as zero.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class SharePush : TBase
{
	private int _messageTitle;
	private int _messageID;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool messageTitle;
		public bool messageID;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public SharePush()
	{
	}

	public int MessageTitle
	{
		get { return _messageTitle; }
		set { __isset.messageTitle = true; _messageTitle = value; }
	}

	public int MessageID
	{
		get { return _messageID; }
		set { __isset.messageID = true; _messageID = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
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
				// A wrong wire type for a known ID is skipped, leaving the property and its flag
				// as they were.
				if (field.Type == TType.I32)
				{
					MessageTitle = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					MessageID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			default:
				// IDs other than 1 and 2 are skipped, so extra fields do not stop the read.
				TProtocolUtil.Skip(iprot, field.Type);
				break;
			}
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("SharePush");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.messageTitle)
		{
			field.Name = "messageTitle";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MessageTitle);
			oprot.WriteFieldEnd();
		}
		if (__isset.messageID)
		{
			field.Name = "messageID";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MessageID);
			oprot.WriteFieldEnd();
		}
		// Stop is written even when no field is flagged, giving an empty struct that Read accepts.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
