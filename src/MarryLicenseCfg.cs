/*
 * Carries one integer, MarryLicenseDefaultBGFashionID, through a Thrift protocol. The setter flags
 * the value, Read sets it through that setter, and Write emits field 1 only while the flag is up.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class MarryLicenseCfg : TBase
{
	private int _marryLicenseDefaultBGFashionID;

	/// <summary>
	/// Read never lowers this flag. An object read twice therefore keeps the first value if the
	/// second stream lacks field 1.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool marryLicenseDefaultBGFashionID;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public MarryLicenseCfg()
	{
	}

	public int MarryLicenseDefaultBGFashionID
	{
		get { return _marryLicenseDefaultBGFashionID; }
		set { __isset.marryLicenseDefaultBGFashionID = true; _marryLicenseDefaultBGFashionID = value; }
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
				if (field.Type == TType.I32)
				{
					MarryLicenseDefaultBGFashionID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Any other ID is skipped whole.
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
		TStruct struc = new TStruct("MarryLicenseCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// An object that was never assigned writes an empty struct, just the stop marker.
		if (__isset.marryLicenseDefaultBGFashionID)
		{
			field.Name = "marryLicenseDefaultBGFashionID";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MarryLicenseDefaultBGFashionID);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
