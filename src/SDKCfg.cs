/*
 * Holds an integer and a string that may each be absent and moves them over a Thrift protocol.
 * Setters raise flags in __isset; Read fills the properties through those setters, and Write emits
 * only the flagged fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class SDKCfg : TBase
{
	private int _rechargeCurrency;
	private string _gameName;

	/// <summary>
	/// Nothing here clears these flags, so a flag stays true even after its value is set back to 0
	/// or null.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool rechargeCurrency;
		public bool gameName;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public SDKCfg()
	{
	}

	public int RechargeCurrency
	{
		get { return _rechargeCurrency; }
		set { __isset.rechargeCurrency = true; _rechargeCurrency = value; }
	}

	public string GameName
	{
		get { return _gameName; }
		set { __isset.gameName = true; _gameName = value; }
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
			// Fields are matched by ID; a known ID with the wrong wire type, or an unknown ID, is
			// skipped.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					RechargeCurrency = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.String)
				{
					GameName = iprot.ReadString();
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

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("SDKCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.rechargeCurrency)
		{
			field.Name = "rechargeCurrency";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(RechargeCurrency);
			oprot.WriteFieldEnd();
		}
		// Null is left out even when flagged, since assigning null through the setter also raises
		// the flag.
		if (GameName != null && __isset.gameName)
		{
			field.Name = "gameName";
			field.Type = TType.String;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(GameName);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
