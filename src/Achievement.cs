/*
 * Holds one achievement record decoded from a Thrift stream: sixteen private fields, each exposed
 * through a property whose setter also raises the matching flag in __isset, so callers can tell a
 * value that arrived on the wire from one left at its default. Read walks the incoming struct one
 * field at a time and dispatches on the numeric field ID. It assigns through the properties, so
 * the flags are set as a side effect. Fields with an unexpected wire type or an unknown ID are
 * skipped rather than treated as errors. AchievementArray decodes a map of these records by
 * calling Read once per entry.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using UnityEngine;
using Thrift.Protocol;
 
[Serializable]
public class Achievement : TBase {
	/// <summary>
	/// These back the properties below. Each stays at its type default (0 or null) until its setter
	/// runs, and Read only runs a setter when the matching field ID arrives with the expected wire
	/// type.
	/// </summary>
	private int _ID;
	private string _Name;
	private string _Content;
	/// <summary>
	/// Read fills this by casting a raw I32 with no range check, so it can hold a number that
	/// matches no named EAchieveType member.
	/// </summary>
	private EAchieveType _Type;
	private int _NextID;
	private int _AchievementPoint;
	private int _FinishLimitMale;
	private int _FinishLimitFeMale;
	private int _RewardStyle;
	private int _RewardMoneyParameter;
	private int _RewardMale;
	private int _RewardParameterMale;
	private int _RewardFemale;
	private int _RewardParameterFemale;
	private int _Time;
	private int _AchievementIcon;
	public int ID {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return this._ID;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			// Every setter raises its flag before storing, even when the value equals the default,
			// so a field decoded as 0 still reads as set.
			this.__isset.ID = true;
			this._ID = value;
		}
	}
 
	public string Name {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return this._Name;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			this.__isset.Name = true;
			this._Name = value;
		}
	}
 
	public string Content {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return this._Content;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			this.__isset.Content = true;
			this._Content = value;
		}
	}
 
	public EAchieveType Type {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return this._Type;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			this.__isset.Type = true;
			this._Type = value;
		}
	}
 
	public int NextID {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return this._NextID;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			this.__isset.NextID = true;
			this._NextID = value;
		}
	}
 
	public int AchievementPoint {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return this._AchievementPoint;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			this.__isset.AchievementPoint = true;
			this._AchievementPoint = value;
		}
	}
 
	public int FinishLimitMale {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return this._FinishLimitMale;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			this.__isset.FinishLimitMale = true;
			this._FinishLimitMale = value;
		}
	}
 
	public int FinishLimitFeMale {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return this._FinishLimitFeMale;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			this.__isset.FinishLimitFeMale = true;
			this._FinishLimitFeMale = value;
		}
	}
 
	public int RewardStyle {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return this._RewardStyle;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			this.__isset.RewardStyle = true;
			this._RewardStyle = value;
		}
	}
 
	public int RewardMoneyParameter {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return this._RewardMoneyParameter;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			this.__isset.RewardMoneyParameter = true;
			this._RewardMoneyParameter = value;
		}
	}
 
	public int RewardMale {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return this._RewardMale;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			this.__isset.RewardMale = true;
			this._RewardMale = value;
		}
	}
 
	public int RewardParameterMale {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return this._RewardParameterMale;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			this.__isset.RewardParameterMale = true;
			this._RewardParameterMale = value;
		}
	}
 
	public int RewardFemale {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return this._RewardFemale;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			this.__isset.RewardFemale = true;
			this._RewardFemale = value;
		}
	}
 
	public int RewardParameterFemale {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return this._RewardParameterFemale;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			this.__isset.RewardParameterFemale = true;
			this._RewardParameterFemale = value;
		}
	}
 
	public int Time {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return this._Time;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			this.__isset.Time = true;
			this._Time = value;
		}
	}
 
	public int AchievementIcon {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return this._AchievementIcon;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			this.__isset.AchievementIcon = true;
			this._AchievementIcon = value;
		}
	}
 
	/// <summary>
	/// There is one flag per field, and all are false on a new instance. Only the property setters
	/// raise them and nothing here clears them, so reusing an instance for a second Read keeps
	/// earlier values and flags for any field the second stream omits.
	/// </summary>
	public Achievement.Isset __isset;
	[Serializable]
	public struct Isset {
		public bool ID;
		public bool Name;
		public bool Content;
		public bool Type;
		public bool NextID;
		public bool AchievementPoint;
		public bool FinishLimitMale;
		public bool FinishLimitFeMale;
		public bool RewardStyle;
		public bool RewardMoneyParameter;
		public bool RewardMale;
		public bool RewardParameterMale;
		public bool RewardFemale;
		public bool RewardParameterFemale;
		public bool Time;
		public bool AchievementIcon;
	}
 
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot) {
		TField tField;
		// ReadStructBegin and the ReadStructEnd after the loop must pair up around the field loop,
		// matching how the struct is framed on the wire.
		iprot.ReadStructBegin();
		while(true) {
			// Each pass consumes one field header. A Stop-typed header marks the end of the
			// struct, so a struct with no fields leaves the loop on the first pass.
			tField = iprot.ReadFieldBegin();
			if(tField.Type == TType.Stop) {
				break;
			}
			// Fields may arrive in any order, and a repeated ID simply overwrites the earlier
			// value through the setter.
			switch(tField.ID) {
				case 1:
					// Case 1 breaks inside the if instead of using else, but it behaves like the
					// other cases: it reads on a matching type and skips otherwise.
					if(tField.Type == TType.I32) {
						ID = iprot.ReadI32();
						break;
					}
					// Skip consumes the field's payload according to its wire type, so the stream
					// stays aligned for the next header even though the value is discarded.
					TProtocolUtil.Skip(iprot, tField.Type);
					break;
				case 2:
					if(tField.Type == TType.String) {
						Name = iprot.ReadString();
					}
					else {
						TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if(tField.Type == TType.String) {
						Content = iprot.ReadString();
					}
					else {
						TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if(tField.Type == TType.I32) {
						Type = (EAchieveType)iprot.ReadI32();
					}
					else {
						TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 5:
					if(tField.Type == TType.I32) {
						NextID = iprot.ReadI32();
					}
					else {
						TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 6:
					if(tField.Type == TType.I32) {
						AchievementPoint = iprot.ReadI32();
					}
					else {
						TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 7:
					if(tField.Type == TType.I32) {
						FinishLimitMale = iprot.ReadI32();
					}
					else {
						TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 8:
					if(tField.Type == TType.I32) {
						FinishLimitFeMale = iprot.ReadI32();
					}
					else {
						TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 9:
					if(tField.Type == TType.I32) {
						RewardStyle = iprot.ReadI32();
					}
					else {
						TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 10:
					if(tField.Type == TType.I32) {
						RewardMoneyParameter = iprot.ReadI32();
					}
					else {
						TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 11:
					if(tField.Type == TType.I32) {
						RewardMale = iprot.ReadI32();
					}
					else {
						TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 12:
					if(tField.Type == TType.I32) {
						RewardParameterMale = iprot.ReadI32();
					}
					else {
						TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 13:
					if(tField.Type == TType.I32) {
						RewardFemale = iprot.ReadI32();
					}
					else {
						TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 14:
					if(tField.Type == TType.I32) {
						RewardParameterFemale = iprot.ReadI32();
					}
					else {
						TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 15:
					if(tField.Type == TType.I32) {
						Time = iprot.ReadI32();
					}
					else {
						TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 16:
					if(tField.Type == TType.I32) {
						AchievementIcon = iprot.ReadI32();
					}
					else {
						TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unknown IDs are skipped, so a stream carrying extra fields still decodes the
				// sixteen listed above.
				default:
					TProtocolUtil.Skip(iprot, tField.Type);
					break;
			}
			// This runs after every field, whether it was read or skipped, so each ReadFieldBegin
			// has a matching end.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}
 
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot) {
		ClientLog.Instance.LogError("This function is deleted.");
	}
}
