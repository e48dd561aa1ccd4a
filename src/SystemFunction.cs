/*
 * A Thrift struct holding one optional list of FuncGroupData as field 1. Read builds the list
 * element by element, and each element reads its own struct from the same protocol. Write sends
 * the list only when it was set and is not null, then always closes with the stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class SystemFunction : TBase
{
	private List<FuncGroupData> _loginFuncGroup;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool loginFuncGroup;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public SystemFunction()
	{
	}

	public List<FuncGroupData> LoginFuncGroup
	{
		get { return _loginFuncGroup; }
		// Any assignment marks the field as set, null included, but Write still skips a null list.
		set { __isset.loginFuncGroup = true; _loginFuncGroup = value; }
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
				// If field 1 arrives with another wire type, it is skipped and LoginFuncGroup
				// keeps its earlier value.
				if (field.Type == TType.List)
				{
					// The list is assigned first and then filled in place, so a new field 1
					// replaces any earlier list.
					LoginFuncGroup = new List<FuncGroupData>();
					TList _list0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
					{
						FuncGroupData _elem0;
						_elem0 = new FuncGroupData();
						_elem0.Read(iprot);
						LoginFuncGroup.Add(_elem0);
					}
					iprot.ReadListEnd();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			default:
				// Unknown field ids are skipped, so a message with extra fields still parses.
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
		TStruct struc = new TStruct("SystemFunction");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.loginFuncGroup && LoginFuncGroup != null)
		{
			field.Name = "loginFuncGroup";
			field.Type = TType.List;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.Struct, LoginFuncGroup.Count));
			foreach (FuncGroupData _iter0 in LoginFuncGroup)
			{
				_iter0.Write(oprot);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		// The stop marker is always written, so an unset struct is sent as begin, stop, end.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
