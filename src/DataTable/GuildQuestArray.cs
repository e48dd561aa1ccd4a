/*
 * Holds a list of GuildQuest records and exchanges it with a Thrift protocol as list field 1 of
 * structs. Read appends records in the order they arrive, keeping duplicates, and Write emits them
 * in list order. Index positions therefore survive a round trip.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class GuildQuestArray : TBase
	{
		private List<GuildQuest> _vGuildQuest;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vGuildQuest;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GuildQuestArray()
		{
		}

		public List<GuildQuest> VGuildQuest
		{
			get { return _vGuildQuest; }
			set { __isset.vGuildQuest = true; _vGuildQuest = value; }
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
						List<GuildQuest> _list0 = new List<GuildQuest>();
						// The Count from the header sets how many records are read; items are not
						// deduplicated.
						TList _tlist0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
						{
							GuildQuest _elem1 = new GuildQuest();
							_elem1.Read(iprot);
							_list0.Add(_elem1);
						}
						iprot.ReadListEnd();
						VGuildQuest = _list0;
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
			TStruct struc = new TStruct("GuildQuestArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// A list that is assigned but empty is still written, with a zero-count header; only
			// null or never-assigned lists are left out.
			if (VGuildQuest != null && __isset.vGuildQuest)
			{
				field.Name = "vGuildQuest";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, VGuildQuest.Count));
				foreach (GuildQuest _iter2 in VGuildQuest)
				{
					// Each record serializes its own fields into the stream between the list
					// header and the list end.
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
