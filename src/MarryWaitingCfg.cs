/*
 * Holds two integers, the front and back waiting values, and moves them through a Thrift protocol.
 * Each setter flags its field, Read decodes fields 1 and 2 through those setters, and Write sends
 * each field only when flagged, front first.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class MarryWaitingCfg : TBase
{
	private int _marryWaitingFront;
	private int _marryWaitingBack;

	/// <summary>
	/// Read never resets these flags, so fields the stream lacks keep their earlier values and
	/// flags.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool marryWaitingFront;
		public bool marryWaitingBack;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public MarryWaitingCfg()
	{
	}

	public int MarryWaitingFront
	{
		get { return _marryWaitingFront; }
		set { __isset.marryWaitingFront = true; _marryWaitingFront = value; }
	}

	public int MarryWaitingBack
	{
		get { return _marryWaitingBack; }
		set { __isset.marryWaitingBack = true; _marryWaitingBack = value; }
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
				// Only an I32 field 1 is taken; other types are skipped and leave
				// MarryWaitingFront unset.
				if (field.Type == TType.I32)
				{
					MarryWaitingFront = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					MarryWaitingBack = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Other IDs are skipped whole, which keeps the stream aligned for the next field.
			default:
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
		TStruct struc = new TStruct("MarryWaitingCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.marryWaitingFront)
		{
			field.Name = "marryWaitingFront";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MarryWaitingFront);
			oprot.WriteFieldEnd();
		}
		// Back is checked on its own, so it can be sent without front.
		if (__isset.marryWaitingBack)
		{
			field.Name = "marryWaitingBack";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MarryWaitingBack);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
