/*
 * Carries an ordered list of StarLevel records as the only field, ID 1, of a Thrift struct. Read
 * appends each decoded record to a new list and assigns it through VStarLevel, which marks the
 * field as set. Write sends the list header and then each record in order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class StarLevelArray : TBase
	{
		private List<StarLevel> _vStarLevel;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vStarLevel;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public StarLevelArray()
		{
		}

		public List<StarLevel> VStarLevel
		{
			get { return _vStarLevel; }
			set { __isset.vStarLevel = true; _vStarLevel = value; }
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
				// Only ID 1 is known; every other ID takes the default branch and is skipped.
				switch (field.ID)
				{
				case 1:
					if (field.Type == TType.List)
					{
						List<StarLevel> _list0 = new List<StarLevel>();
						TList _tlist0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
						{
							StarLevel _elem1 = new StarLevel();
							_elem1.Read(iprot);
							_list0.Add(_elem1);
						}
						iprot.ReadListEnd();
						// Replaces any list held before, rather than extending it.
						VStarLevel = _list0;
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
			TStruct struc = new TStruct("StarLevelArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// An unassigned or null list yields a struct containing only the stop marker.
			if (VStarLevel != null && __isset.vStarLevel)
			{
				field.Name = "vStarLevel";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, VStarLevel.Count));
				foreach (StarLevel _iter2 in VStarLevel)
				{
					// Each record writes its own struct encoding; unlike in the keyed tables, no
					// key precedes it.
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
