/*
 * Carries AvatarAction records as an ordered list and serializes it as a Thrift struct whose only
 * field, ID 1, is a list of structs. Read appends elements in the order they arrive and assigns
 * the finished list through the property, which flags it as set. Write emits the list header and
 * each element only when the list is non-null and flagged. Any other field, or field 1 with the
 * wrong wire type, is skipped without error.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class AvatarActionArray : TBase
	{
		private List<AvatarAction> _vAvatarAction;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vAvatarAction;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AvatarActionArray()
		{
		}

		public List<AvatarAction> VAvatarAction
		{
			get { return _vAvatarAction; }
			set { __isset.vAvatarAction = true; _vAvatarAction = value; }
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
						List<AvatarAction> _list0 = new List<AvatarAction>();
						TList _tlist0 = iprot.ReadListBegin();
						// The element count comes from the list header, so it must match what the
						// writer sent.
						for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
						{
							AvatarAction _elem1 = new AvatarAction();
							_elem1.Read(iprot);
							_list0.Add(_elem1);
						}
						iprot.ReadListEnd();
						// Assigned only after ReadListEnd, so a failure partway through leaves the
						// previous value in place.
						VAvatarAction = _list0;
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
			TStruct struc = new TStruct("AvatarActionArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VAvatarAction != null && __isset.vAvatarAction)
			{
				field.Name = "vAvatarAction";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, VAvatarAction.Count));
				// Elements are written in list order, and none may be null because each one's
				// Write is invoked.
				foreach (AvatarAction _iter2 in VAvatarAction)
				{
					_iter2.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
