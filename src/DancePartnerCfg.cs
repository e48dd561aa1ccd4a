/*
 * Groups three optional nested structs, PrivityTest, HeartBeat and DynPower, under Thrift field
 * ids 1 to 3. Read builds each one as a new instance through that type's own Read, then assigns it
 * through the setter, which raises its flag. Write requires both the flag and a non-null
 * reference, then lets the nested type write its own fields between this struct's field markers.
 * Unknown ids and non-struct wire types are skipped.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class DancePartnerCfg : TBase
{
	private PrivityTest _privityTest;
	private HeartBeat _heartBeat;
	private DynPower _dynPower;

	/// <summary>
	/// A flag can be true while its reference is null, when null was assigned through the setter.
	/// Write treats that case as absent.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool privityTest;
		public bool heartBeat;
		public bool dynPower;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public DancePartnerCfg()
	{
	}

	public PrivityTest PrivityTest
	{
		get { return _privityTest; }
		set { __isset.privityTest = true; _privityTest = value; }
	}

	public HeartBeat HeartBeat
	{
		get { return _heartBeat; }
		set { __isset.heartBeat = true; _heartBeat = value; }
	}

	public DynPower DynPower
	{
		get { return _dynPower; }
		set { __isset.dynPower = true; _dynPower = value; }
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
				if (field.Type == TType.Struct)
				{
					// Each occurrence of field 1 replaces the earlier instance instead of merging
					// into it. A failure inside the nested Read leaves the old value and flag in
					// place.
					PrivityTest _elem0 = new PrivityTest();
					_elem0.Read(iprot);
					PrivityTest = _elem0;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.Struct)
				{
					HeartBeat _elem1 = new HeartBeat();
					_elem1.Read(iprot);
					HeartBeat = _elem1;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.Struct)
				{
					DynPower _elem2 = new DynPower();
					_elem2.Read(iprot);
					DynPower = _elem2;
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
		TStruct struc = new TStruct("DancePartnerCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (PrivityTest != null && __isset.privityTest)
		{
			field.Name = "privityTest";
			field.Type = TType.Struct;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			PrivityTest.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (HeartBeat != null && __isset.heartBeat)
		{
			field.Name = "heartBeat";
			field.Type = TType.Struct;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			HeartBeat.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (DynPower != null && __isset.dynPower)
		{
			field.Name = "dynPower";
			field.Type = TType.Struct;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			DynPower.Write(oprot);
			oprot.WriteFieldEnd();
		}
		// The three fields are emitted in id order and closed by the stop marker that Read waits
		// for.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
