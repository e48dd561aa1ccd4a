/*
 * Holds two optional integers, AvatarID and EvoID, and moves them to and from a Thrift protocol
 * stream. Each setter raises its flag in __isset, Read assigns fields through those setters, and
 * Write emits only flagged fields, so a value sent as 0 stays distinct from one never sent.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class NPCAvatarInfo : TBase
{
	private int _avatarID;
	private int _evoID;

	/// <summary>
	/// Public mutable flags: clearing one stops Write from emitting that field while the stored
	/// value stays readable.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool avatarID;
		public bool evoID;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public NPCAvatarInfo()
	{
	}

	public int AvatarID
	{
		get { return _avatarID; }
		set { __isset.avatarID = true; _avatarID = value; }
	}

	public int EvoID
	{
		get { return _evoID; }
		set { __isset.evoID = true; _evoID = value; }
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
					AvatarID = iprot.ReadI32();
				}
				else
				{
					// A field with ID 1 but a type other than I32 is skipped, leaving AvatarID and
					// its flag unchanged.
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					EvoID = iprot.ReadI32();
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
		TStruct struc = new TStruct("NPCAvatarInfo");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.avatarID)
		{
			field.Name = "avatarID";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(AvatarID);
			oprot.WriteFieldEnd();
		}
		if (__isset.evoID)
		{
			field.Name = "evoID";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(EvoID);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
