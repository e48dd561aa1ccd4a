/*
 * Carries one optional list of ints, ActionIDs, through a Thrift protocol as field 1. Read builds
 * a new list from the wire and assigns it through the setter, which raises the flag. Write emits
 * the list only when it is flagged and non-null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class RoomIdleActionCfg : TBase
{
	private List<int> _actionIDs;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool actionIDs;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public RoomIdleActionCfg()
	{
	}

	public List<int> ActionIDs
	{
		get { return _actionIDs; }
		set { __isset.actionIDs = true; _actionIDs = value; }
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
					List<int> _list0 = new List<int>();
					TList _tlist0 = iprot.ReadListBegin();
					// The loop runs for the count in the list header and reads each element as I32
					// without checking the header's element type. A count of 0 yields an empty
					// list that is still flagged.
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						_list0.Add(iprot.ReadI32());
					}
					iprot.ReadListEnd();
					ActionIDs = _list0;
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
		TStruct struc = new TStruct("RoomIdleActionCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (ActionIDs != null && __isset.actionIDs)
		{
			field.Name = "actionIDs";
			field.Type = TType.List;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			// The header records ActionIDs.Count before the elements follow. An empty but flagged
			// list is still written, as a zero-length list.
			oprot.WriteListBegin(new TList(TType.I32, ActionIDs.Count));
			foreach (int _iter1 in ActionIDs)
			{
				oprot.WriteI32(_iter1);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
