/*
 * Carries a search cooldown and the SearchCoolDownMsg integer through a Thrift protocol. The
 * cooldown is kept as a float in memory but travels as a Thrift double, so Read narrows it and
 * Write widens it. The integer travels as I32. Write emits each field only after it has been
 * assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class SocialCfg : TBase
{
	/// <summary>
	/// A float in memory, but field 1 on the wire is a double.
	/// </summary>
	private float _searchCoolDown;
	private int _searchCoolDownMsg;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool searchCoolDown;
		public bool searchCoolDownMsg;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public SocialCfg()
	{
	}

	public float SearchCoolDown
	{
		get { return _searchCoolDown; }
		set { __isset.searchCoolDown = true; _searchCoolDown = value; }
	}

	public int SearchCoolDownMsg
	{
		get { return _searchCoolDownMsg; }
		set { __isset.searchCoolDownMsg = true; _searchCoolDownMsg = value; }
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
				if (field.Type == TType.Double)
				{
					// Narrowing loses precision. A stream value of 0.1 becomes the float nearest
					// 0.1, and Write then sends 0.100000001490116..., not the original double.
					SearchCoolDown = (float)iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				// Field 2 is accepted only as I32. A mismatched type is skipped and leaves the
				// property unset.
				if (field.Type == TType.I32)
				{
					SearchCoolDownMsg = iprot.ReadI32();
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
		TStruct struc = new TStruct("SocialCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.searchCoolDown)
		{
			field.Name = "searchCoolDown";
			field.Type = TType.Double;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			// The float widens to double implicitly here, and no lost precision comes back.
			oprot.WriteDouble(SearchCoolDown);
			oprot.WriteFieldEnd();
		}
		if (__isset.searchCoolDownMsg)
		{
			field.Name = "searchCoolDownMsg";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SearchCoolDownMsg);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
