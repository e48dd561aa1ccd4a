/*
 * Moves a record of two integers and a sprite string through a Thrift protocol. Read walks the
 * fields up to the stop marker and assigns each one through its property, which also raises that
 * field's flag in __isset. Write then emits only flagged fields, in id order 1, 2, 3. A new
 * instance has no flags set, so writing it produces a struct holding only the stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class NoticeBG : TBase
{
	private int _noticeType;
	private int _noticeParam;
	private string _noticeSprite;

	/// <summary>
	/// Tells Write which fields to send. Nothing in this class clears a flag once it is set.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool noticeType;
		public bool noticeParam;
		public bool noticeSprite;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public NoticeBG()
	{
	}

	public int NoticeType
	{
		get { return _noticeType; }
		set { __isset.noticeType = true; _noticeType = value; }
	}

	public int NoticeParam
	{
		get { return _noticeParam; }
		set { __isset.noticeParam = true; _noticeParam = value; }
	}

	public string NoticeSprite
	{
		get { return _noticeSprite; }
		set { __isset.noticeSprite = true; _noticeSprite = value; }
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
			// Each id is guarded by a type check. For example, field 2 sent as a string is
			// skipped, and NoticeParam keeps whatever it held.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					NoticeType = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					NoticeParam = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.String)
				{
					NoticeSprite = iprot.ReadString();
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
		TStruct struc = new TStruct("NoticeBG");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.noticeType)
		{
			field.Name = "noticeType";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NoticeType);
			oprot.WriteFieldEnd();
		}
		if (__isset.noticeParam)
		{
			field.Name = "noticeParam";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NoticeParam);
			oprot.WriteFieldEnd();
		}
		// Unlike the integer fields, the sprite also needs a non-null value. Setting NoticeSprite
		// to null raises the flag, but nothing is written.
		if (NoticeSprite != null && __isset.noticeSprite)
		{
			field.Name = "noticeSprite";
			field.Type = TType.String;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(NoticeSprite);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
