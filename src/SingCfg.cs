/*
 * Thrift record of four 32-bit IDs (fields 1 to 4) and a nested SingOpeningActionList (field 5).
 * Setters raise the matching __isset flag, and Read decodes through them, handing field 5 to the
 * nested type's own Read. Write sends only flagged fields and recurses into the nested list's
 * Write.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class SingCfg : TBase
{
	private int _micActionLeftID;
	private int _micActionRightID;
	private int _micLeftAvatarID;
	private int _micRightAvatarID;
	private SingOpeningActionList _singOpeningActionList;

	/// <summary>
	/// Flags raised by the setters; Write sends a field only when its flag is up.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool micActionLeftID;
		public bool micActionRightID;
		public bool micLeftAvatarID;
		public bool micRightAvatarID;
		public bool singOpeningActionList;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public SingCfg()
	{
	}

	public int MicActionLeftID
	{
		get { return _micActionLeftID; }
		set { __isset.micActionLeftID = true; _micActionLeftID = value; }
	}

	public int MicActionRightID
	{
		get { return _micActionRightID; }
		set { __isset.micActionRightID = true; _micActionRightID = value; }
	}

	public int MicLeftAvatarID
	{
		get { return _micLeftAvatarID; }
		set { __isset.micLeftAvatarID = true; _micLeftAvatarID = value; }
	}

	public int MicRightAvatarID
	{
		get { return _micRightAvatarID; }
		set { __isset.micRightAvatarID = true; _micRightAvatarID = value; }
	}

	/// <summary>
	/// Holds the nested object itself, not a copy, so changes made to it later show up when this
	/// SingCfg is written.
	/// </summary>
	public SingOpeningActionList SingOpeningActionList
	{
		get { return _singOpeningActionList; }
		set { __isset.singOpeningActionList = true; _singOpeningActionList = value; }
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
					MicActionLeftID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					MicActionRightID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					MicLeftAvatarID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					MicRightAvatarID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				// Field 5 must arrive as a struct. A fresh SingOpeningActionList reads its own
				// fields up to its own Stop, and only then is it assigned, raising the flag.
				if (field.Type == TType.Struct)
				{
					SingOpeningActionList _elem0 = new SingOpeningActionList();
					_elem0.Read(iprot);
					SingOpeningActionList = _elem0;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// IDs other than 1 to 5 are skipped by their wire type.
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
		TStruct struc = new TStruct("SingCfg");
		oprot.WriteStructBegin(struc);
		// The TField is reused; each block overwrites Name, Type and ID before writing.
		TField field = new TField();
		if (__isset.micActionLeftID)
		{
			field.Name = "micActionLeftID";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MicActionLeftID);
			oprot.WriteFieldEnd();
		}
		if (__isset.micActionRightID)
		{
			field.Name = "micActionRightID";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MicActionRightID);
			oprot.WriteFieldEnd();
		}
		if (__isset.micLeftAvatarID)
		{
			field.Name = "micLeftAvatarID";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MicLeftAvatarID);
			oprot.WriteFieldEnd();
		}
		if (__isset.micRightAvatarID)
		{
			field.Name = "micRightAvatarID";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MicRightAvatarID);
			oprot.WriteFieldEnd();
		}
		// Both checks matter: assigning null still raises the flag, and the null test keeps Write
		// from calling Write on nothing, so such a field is simply left out.
		if (SingOpeningActionList != null && __isset.singOpeningActionList)
		{
			field.Name = "singOpeningActionList";
			field.Type = TType.Struct;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			SingOpeningActionList.Write(oprot);
			oprot.WriteFieldEnd();
		}
		// Stop closes this struct's field list; a parent reading SingCfg as a nested field relies
		// on it to know where SingCfg ends.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
