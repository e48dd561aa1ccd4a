/*
 * Holds a 32-bit status and a list of PassCond entries and moves them to and from a Thrift struct
 * with ids 1 and 2. Read fills the list by reading each PassCond in turn. Write emits the list
 * header and then lets every element write itself. A field is written only after its setter has
 * marked it, and the list must also be non-null.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class PassCheerCondResult : TBase
	{
		private int _passStatus;
		private List<PassCond> _conds;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool passStatus;
			public bool conds;
		}

		public int PassStatus
		{
			get
			{
				return this._passStatus;
			}
			set
			{
				this.__isset.passStatus = true;
				this._passStatus = value;
			}
		}

		public List<PassCond> Conds
		{
			get
			{
				return this._conds;
			}
			set
			{
				this.__isset.conds = true;
				this._conds = value;
			}
		}

		public PassCheerCondResult()
		{
		}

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
							PassStatus = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.List)
						{
							// Any previous list is discarded rather than appended to, so reading
							// twice into one instance keeps only the second list.
							Conds = new List<PassCond>();
							TList _list0 = iprot.ReadListBegin();
							for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
							{
								PassCond _elem0 = new PassCond();
								_elem0.Read(iprot);
								Conds.Add(_elem0);
							}
							iprot.ReadListEnd();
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

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("PassCheerCondResult");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.passStatus)
			{
				field.Name = "passStatus";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(PassStatus);
				oprot.WriteFieldEnd();
			}
			// Both the flag and a non-null list are required, so an assigned null list leaves
			// field 2 out.
			if (Conds != null && __isset.conds)
			{
				field.Name = "conds";
				field.Type = TType.List;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				// The header count is taken before the loop, so it matches the elements written
				// only if Conds is not changed meanwhile.
				oprot.WriteListBegin(new TList(TType.Struct, Conds.Count));
				foreach (PassCond _iter0 in Conds)
				{
					_iter0.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
