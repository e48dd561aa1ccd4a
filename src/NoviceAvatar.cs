/*
 * Moves a record of an integer list plus three integers (Sex, ID, IntroMessageID) through a Thrift
 * protocol. Read assigns each field through its property, which raises the matching __isset flag.
 * Write sends only flagged fields, and the list must also be non-null. Read never clears a field
 * the stream omits, so reusing an instance keeps older values beside the new ones.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class NoviceAvatar : TBase
{
	private List<int> _avatar;
	private int _sex;
	private int _iD;
	private int _introMessageID;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool avatar;
		public bool sex;
		public bool iD;
		public bool introMessageID;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public NoviceAvatar()
	{
	}

	public List<int> Avatar
	{
		get { return _avatar; }
		set { __isset.avatar = true; _avatar = value; }
	}

	public int Sex
	{
		get { return _sex; }
		set { __isset.sex = true; _sex = value; }
	}

	public int ID
	{
		get { return _iD; }
		set { __isset.iD = true; _iD = value; }
	}

	public int IntroMessageID
	{
		get { return _introMessageID; }
		set { __isset.introMessageID = true; _introMessageID = value; }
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
				if (field.Type == TType.List)
				{
					// A fresh list is built and only then assigned, so Avatar is replaced, not
					// appended to. The header count drives the loop: a header of 3 gives three
					// ReadI32 calls and a three-item list. A count of 0 still sets Avatar to an
					// empty list and raises its flag.
					List<int> _list0 = new List<int>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						_list0.Add(iprot.ReadI32());
					}
					iprot.ReadListEnd();
					Avatar = _list0;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					Sex = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					ID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					IntroMessageID = iprot.ReadI32();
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
		TStruct struc = new TStruct("NoviceAvatar");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (Avatar != null && __isset.avatar)
		{
			field.Name = "avatar";
			field.Type = TType.List;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			// The count written here is what Read loops on, so it has to match the number of
			// values that follow.
			oprot.WriteListBegin(new TList(TType.I32, Avatar.Count));
			foreach (int _iter1 in Avatar)
			{
				oprot.WriteI32(_iter1);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (__isset.sex)
		{
			field.Name = "sex";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Sex);
			oprot.WriteFieldEnd();
		}
		if (__isset.iD)
		{
			field.Name = "iD";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ID);
			oprot.WriteFieldEnd();
		}
		if (__isset.introMessageID)
		{
			field.Name = "introMessageID";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(IntroMessageID);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
