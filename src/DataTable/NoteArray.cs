/*
 * Wraps an int-keyed dictionary of Note records as Thrift field 1 and serializes it through a
 * TProtocol. Read rebuilds the dictionary from the stream and stores it via the VNote setter.
 * Write reads the same property back out and emits the field only when it has been set and is
 * non-null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class NoteArray : TBase
	{
		private Dictionary<int, Note> _vNote;

		/// <summary>
		/// Tracks whether VNote was assigned; the default constructor leaves it false and the
		/// dictionary null.
		/// </summary>
		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vNote;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public NoteArray()
		{
		}

		public Dictionary<int, Note> VNote
		{
			get { return _vNote; }
			set { __isset.vNote = true; _vNote = value; }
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
					if (field.Type == TType.Map)
					{
						Dictionary<int, Note> _map0 = new Dictionary<int, Note>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							Note _elem1 = new Note();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VNote = _map0;
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				default:
					// Unknown field IDs are skipped, so a stream carrying extra fields can still
					// be read.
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
			TStruct struc = new TStruct("NoteArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VNote != null && __isset.vNote)
			{
				field.Name = "vNote";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VNote.Count));
				// Each key is written as an I32 immediately followed by its Note struct, the pair
				// order Read expects. Every value must be non-null, since Write is called on it.
				foreach (int _iter2 in VNote.Keys)
				{
					oprot.WriteI32(_iter2);
					VNote[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
