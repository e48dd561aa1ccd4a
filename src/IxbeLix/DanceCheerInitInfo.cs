/*
 * Holds starting cheer settings and moves them to and from a Thrift protocol: per-rank cheer
 * values, an initial value, extra pass conditions, an NPC initial value and NPC skill ids. Each
 * property setter raises the matching flag in __isset. Write checks those flags so that only
 * assigned fields are sent, and list fields must also be non-null. Read walks the incoming fields
 * by numeric ID and assigns through the same setters, so which fields were present survives a
 * round trip. Nested PassCond entries are handled by calling their own Read and Write.
 */
namespace IxbeLix
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using Thrift;
	using Thrift.Collections;
	using System.Runtime.CompilerServices;
	using Thrift.Protocol;
	using Thrift.Transport;
	[Serializable]
	public class DanceCheerInitInfo : TBase
	{
		private List<int> _rankCheerVals;
		private int _initCheerVal;
		private List<PassCond> _extraPassConds;
		private int _npcInitCheerVal;
		private List<int> _npcSkillIds;
		/// <summary>
		/// Presence flags, one per field. They start false, become true only through the property
		/// setters, and decide which fields Write emits.
		/// </summary>
		public DanceCheerInitInfo.Isset __isset;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DanceCheerInitInfo()
		{
		}

		public List<int> RankCheerVals
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._rankCheerVals;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The flag is raised even when value is null, but Write still leaves out a null
				// list because it tests both the flag and the reference.
				this.__isset.rankCheerVals = true;
				this._rankCheerVals = value;
			}
		}

		public int InitCheerVal
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._initCheerVal;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.initCheerVal = true;
				this._initCheerVal = value;
			}
		}

		public List<PassCond> ExtraPassConds
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._extraPassConds;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.extraPassConds = true;
				this._extraPassConds = value;
			}
		}

		public int NpcInitCheerVal
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._npcInitCheerVal;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.npcInitCheerVal = true;
				this._npcInitCheerVal = value;
			}
		}

		public List<int> NpcSkillIds
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._npcSkillIds;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.npcSkillIds = true;
				this._npcSkillIds = value;
			}
		}

		/// <summary>
		/// Fields absent from the input keep whatever this instance already held, and their flags
		/// are not cleared, so reading into a reused instance leaves earlier values in place.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				field = iprot.ReadFieldBegin();
				// A Stop field marks the end of the struct and carries no ID or payload to read.
				if (field.Type == TType.Stop)
				{
					break;
				}
				switch (field.ID)
				{
				case 1:
					if (field.Type == TType.List)
					{
						// A fresh list replaces any earlier one, so if ID 1 appears twice only its
						// last occurrence is kept.
						this.RankCheerVals = new List<int>();
						TList rankList = iprot.ReadListBegin();
						// The count comes from the list header. A count of 0 still leaves an empty
						// list assigned and its flag set.
						for (int i = 0; i < rankList.Count; i++)
						{
							int rankVal = iprot.ReadI32();
							this.RankCheerVals.Add(rankVal);
						}
						iprot.ReadListEnd();
					}
					else
					{
						// A known ID with an unexpected wire type is skipped rather than failing,
						// and the property and its flag stay untouched.
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 2:
					if (field.Type == TType.I32)
					{
						this.InitCheerVal = iprot.ReadI32();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 3:
					if (field.Type == TType.List)
					{
						this.ExtraPassConds = new List<PassCond>();
						TList condList = iprot.ReadListBegin();
						for (int i = 0; i < condList.Count; i++)
						{
							// Each element gets its own PassCond, which consumes its nested struct
							// from the stream before the next element starts.
							PassCond item = new PassCond();
							item.Read(iprot);
							this.ExtraPassConds.Add(item);
						}
						iprot.ReadListEnd();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 4:
					if (field.Type == TType.I32)
					{
						this.NpcInitCheerVal = iprot.ReadI32();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 5:
					if (field.Type == TType.List)
					{
						this.NpcSkillIds = new List<int>();
						TList skillList = iprot.ReadListBegin();
						for (int i = 0; i < skillList.Count; i++)
						{
							int skillId = iprot.ReadI32();
							this.NpcSkillIds.Add(skillId);
						}
						iprot.ReadListEnd();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				// Unknown IDs are skipped whole, so input carrying extra fields still parses.
				default:
					TProtocolUtil.Skip(iprot, field.Type);
					break;
				}
				// ReadFieldEnd runs after every field, including skipped ones, to keep the
				// protocol's field framing in step.
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		/// <summary>
		/// Fields go out in ID order 1 to 5, each only when flagged, so a freshly constructed
		/// instance writes just the struct framing and the stop marker.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("DanceCheerInitInfo");
			oprot.WriteStructBegin(struc);
			// One TField value is reused, and every branch overwrites Name, Type and ID before
			// WriteFieldBegin.
			TField field = default(TField);
			if (this.RankCheerVals != null && this.__isset.rankCheerVals)
			{
				field.Name = "rankCheerVals";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The header count is taken before iterating. For example, [10, 20, 30] writes
				// count 3 followed by three I32 values.
				oprot.WriteListBegin(new TList(TType.I32, this.RankCheerVals.Count));
				foreach (int rankVal in this.RankCheerVals)
				{
					oprot.WriteI32(rankVal);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			// Scalar fields depend only on the flag, so an explicitly set 0 is written, while a 0
			// that was never assigned is not.
			if (this.__isset.initCheerVal)
			{
				field.Name = "initCheerVal";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(this.InitCheerVal);
				oprot.WriteFieldEnd();
			}
			if (this.ExtraPassConds != null && this.__isset.extraPassConds)
			{
				field.Name = "extraPassConds";
				field.Type = TType.List;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, this.ExtraPassConds.Count));
				foreach (PassCond cond in this.ExtraPassConds)
				{
					cond.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (this.__isset.npcInitCheerVal)
			{
				field.Name = "npcInitCheerVal";
				field.Type = TType.I32;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(this.NpcInitCheerVal);
				oprot.WriteFieldEnd();
			}
			if (this.NpcSkillIds != null && this.__isset.npcSkillIds)
			{
				field.Name = "npcSkillIds";
				field.Type = TType.List;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.I32, this.NpcSkillIds.Count));
				foreach (int skillId in this.NpcSkillIds)
				{
					oprot.WriteI32(skillId);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			// This stop marker is what ends the field loop in Read.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		/// <summary>
		/// Prints all five values whether flagged or not. Lists go through Append(object), which
		/// gives the list's type name rather than its elements, and a null list appends nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string ToString()
		{
			StringBuilder stringBuilder = new StringBuilder("DanceCheerInitInfo(");
			stringBuilder.Append("RankCheerVals: ");
			stringBuilder.Append(this.RankCheerVals);
			stringBuilder.Append(",InitCheerVal: ");
			stringBuilder.Append(this.InitCheerVal);
			stringBuilder.Append(",ExtraPassConds: ");
			stringBuilder.Append(this.ExtraPassConds);
			stringBuilder.Append(",NpcInitCheerVal: ");
			stringBuilder.Append(this.NpcInitCheerVal);
			stringBuilder.Append(",NpcSkillIds: ");
			stringBuilder.Append(this.NpcSkillIds);
			stringBuilder.Append(")");
			return stringBuilder.ToString();
		}

		[Serializable]
		public struct Isset
		{
			public bool rankCheerVals;
			public bool initCheerVal;
			public bool extraPassConds;
			public bool npcInitCheerVal;
			public bool npcSkillIds;
		}
	}
}
