/*
 * Carries one optional list of strings through a Thrift protocol as field 1. Read fills the
 * property while decoding, and Write sends it only when it is flagged and non-null, with the count
 * in the list header followed by each string.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

/// <summary>
/// ClientCfg's actions of the character-creation models, by index.
/// </summary>
[Serializable]
public class CreateObjAct : TBase
{
	private List<string> _szAct;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool szAct;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public CreateObjAct()
	{
	}

	public List<string> SzAct
	{
		get { return _szAct; }
		set { __isset.szAct = true; _szAct = value; }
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
					// The property gets an empty list first and is filled in place, so the flag is
					// raised before any element is read. If a read fails partway, SzAct keeps the
					// elements read so far.
					SzAct = new List<string>();
					{
						TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							string _elem0;
							_elem0 = iprot.ReadString();
							SzAct.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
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
		TStruct struc = new TStruct("CreateObjAct");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// The header count is taken from SzAct.Count before the elements are written, so the list
		// must not change while Write runs.
		if (__isset.szAct && SzAct != null)
		{
			field.Name = "szAct";
			field.Type = TType.List;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.String, SzAct.Count));
			foreach (string _iter0 in SzAct)
			{
				oprot.WriteString(_iter0);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
