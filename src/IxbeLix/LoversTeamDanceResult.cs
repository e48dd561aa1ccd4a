/*
 * Carries a team result with three 32-bit integers and a list of 64-bit IDs, and reads or writes
 * it through a Thrift protocol under field IDs 1 to 4. Each setter flags its member in __isset,
 * and Read fills members through those setters. Write sends only flagged members, and the list
 * must also be non-null.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class LoversTeamDanceResult : TBase
	{
		/// <summary>
		/// This team ID goes on the wire as I32, unlike the Byte team ID in LoversSyncMarkInfo, so
		/// the two types do not share a wire format for this field.
		/// </summary>
		private int _teamId;
		private int _currentEnery;
		private int _grade;
		private List<long> _charIds;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool teamId;
			public bool currentEnery;
			public bool grade;
			public bool charIds;
		}

		public int TeamId
		{
			get
			{
				return this._teamId;
			}
			set
			{
				this.__isset.teamId = true;
				this._teamId = value;
			}
		}

		public int CurrentEnery
		{
			get
			{
				return this._currentEnery;
			}
			set
			{
				this.__isset.currentEnery = true;
				this._currentEnery = value;
			}
		}

		public int Grade
		{
			get
			{
				return this._grade;
			}
			set
			{
				this.__isset.grade = true;
				this._grade = value;
			}
		}

		public List<long> CharIds
		{
			get
			{
				return this._charIds;
			}
			set
			{
				this.__isset.charIds = true;
				this._charIds = value;
			}
		}

		public LoversTeamDanceResult()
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
				// Fields can arrive in any order. A known ID with an unexpected wire type is
				// skipped like an unknown ID, and the matching member keeps whatever it held
				// before.
				switch (field.ID)
				{
					case 1:
						if (field.Type == TType.I32)
						{
							TeamId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							CurrentEnery = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							Grade = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.List)
						{
							// A new list replaces any earlier one each time field 4 arrives. Its
							// length comes from the header count, so a count of 0 gives an empty
							// list that is still flagged.
							CharIds = new List<long>();
							TList _list0 = iprot.ReadListBegin();
							for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
							{
								long _elem0 = iprot.ReadI64();
								CharIds.Add(_elem0);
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
			TStruct struc = new TStruct("LoversTeamDanceResult");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.teamId)
			{
				field.Name = "teamId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(TeamId);
				oprot.WriteFieldEnd();
			}
			if (__isset.currentEnery)
			{
				field.Name = "currentEnery";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(CurrentEnery);
				oprot.WriteFieldEnd();
			}
			if (__isset.grade)
			{
				field.Name = "grade";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Grade);
				oprot.WriteFieldEnd();
			}
			// Both checks are needed. The flag shows whether CharIds was assigned, and the null
			// check stops an assigned null from being used, in which case the field is simply left
			// out.
			if (CharIds != null && __isset.charIds)
			{
				field.Name = "charIds";
				field.Type = TType.List;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				// The header declares I64 elements and the current count. Each ID is then written
				// in list order, and Read restores that order exactly.
				oprot.WriteListBegin(new TList(TType.I64, CharIds.Count));
				foreach (long _iter0 in CharIds)
				{
					oprot.WriteI64(_iter0);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
