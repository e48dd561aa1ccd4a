/*
 * Carries one list of VersionZIP structs as Thrift field 1, with a flag in __isset marking whether
 * it was set. Read rebuilds the list element by element, and Write emits the count followed by
 * each element's own serialized form, in list order.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

[Serializable]
public class FileVersionZIPArray : TBase
{
	private List<VersionZIP> _listVersionZIP;
	public Isset __isset;

	[Serializable]
	public struct Isset
	{
		public bool listVersionZIP;
	}

	public List<VersionZIP> ListVersionZIP
	{
		get
		{
			return this._listVersionZIP;
		}
		set
		{
			this.__isset.listVersionZIP = true;
			this._listVersionZIP = value;
		}
	}

	public FileVersionZIPArray()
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
					if (field.Type == TType.List)
					{
						// The new list is stored through the setter before any element is read, so
						// if reading an element fails, the property is left holding the elements
						// read so far.
						ListVersionZIP = new List<VersionZIP>();
						TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							VersionZIP _elem0 = new VersionZIP();
							_elem0.Read(iprot);
							ListVersionZIP.Add(_elem0);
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
		TStruct struc = new TStruct("FileVersionZIPArray");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (ListVersionZIP != null && __isset.listVersionZIP)
		{
			field.Name = "listVersionZIP";
			field.Type = TType.List;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			// Elements are written in list order, and Read adds them back in that same order.
			oprot.WriteListBegin(new TList(TType.Struct, ListVersionZIP.Count));
			foreach (VersionZIP _iter0 in ListVersionZIP)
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
