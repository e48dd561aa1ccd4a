/*
 * Carries up to three optional nested records and moves them through a Thrift protocol. Each
 * property setter raises a matching flag in __isset. Write emits a field only when its flag is
 * raised and the value is not null, in ID order 1, 2, 3, and ends with a stop marker. Read walks
 * the incoming fields until that stop marker. For each recognised struct field it builds a fresh
 * nested object and lets that object read its own body, and it skips anything with an unknown ID
 * or an unexpected wire type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace IxbeLix
{
	/// <summary>
	/// A synced mark of a lovers round, in the rhythm (Dyn) or the traditional (Trd) form, or in the
	/// other modes a dancer's mark and rank (MarkInfo).
	/// </summary>
	[Serializable]
	public class DanceSyncMarkInfo : TBase
	{
		private LoversSyncMarkInfo _loversDynSyncMarkInfo;
		private LoversSyncMarkInfo _loversTrdSyncMarkInfo;
		private DanceMarkInfo _markInfo;

		/// <summary>
		/// Presence flags, one per field. Only the property setters, and Read through them, raise
		/// these flags, and nothing here lowers them, so a flag stays true even after its value is
		/// set to null.
		/// </summary>
		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool loversDynSyncMarkInfo;
			public bool loversTrdSyncMarkInfo;
			public bool markInfo;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DanceSyncMarkInfo()
		{
		}

		public LoversSyncMarkInfo LoversDynSyncMarkInfo
		{
			get { return _loversDynSyncMarkInfo; }
			set { __isset.loversDynSyncMarkInfo = true; _loversDynSyncMarkInfo = value; }
		}

		public LoversSyncMarkInfo LoversTrdSyncMarkInfo
		{
			get { return _loversTrdSyncMarkInfo; }
			set { __isset.loversTrdSyncMarkInfo = true; _loversTrdSyncMarkInfo = value; }
		}

		public DanceMarkInfo MarkInfo
		{
			get { return _markInfo; }
			set { __isset.markInfo = true; _markInfo = value; }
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
					if (field.Type == TType.Struct)
					{
						// The new object is stored, and its flag raised, before its body is read,
						// so if the nested Read throws, the property still holds a partly filled
						// object.
						LoversDynSyncMarkInfo = new LoversSyncMarkInfo();
						LoversDynSyncMarkInfo.Read(iprot);
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 2:
					if (field.Type == TType.Struct)
					{
						LoversTrdSyncMarkInfo = new LoversSyncMarkInfo();
						LoversTrdSyncMarkInfo.Read(iprot);
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 3:
					if (field.Type == TType.Struct)
					{
						MarkInfo = new DanceMarkInfo();
						MarkInfo.Read(iprot);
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
			TStruct struc = new TStruct("DanceSyncMarkInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Both checks matter: assigning null still raises the flag, so the null test is what
			// keeps Write from calling Write on a missing object.
			if (__isset.loversDynSyncMarkInfo && LoversDynSyncMarkInfo != null)
			{
				field.Name = "loversDynSyncMarkInfo";
				field.Type = TType.Struct;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				LoversDynSyncMarkInfo.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (__isset.loversTrdSyncMarkInfo && LoversTrdSyncMarkInfo != null)
			{
				field.Name = "loversTrdSyncMarkInfo";
				field.Type = TType.Struct;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				LoversTrdSyncMarkInfo.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (__isset.markInfo && MarkInfo != null)
			{
				field.Name = "markInfo";
				field.Type = TType.Struct;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				MarkInfo.Write(oprot);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
