/*
 * Decodes a Thrift struct whose field 1 is a map from int keys to Achievement records, storing it
 * in VAchievement and flagging it in __isset. Each map value is parsed by Achievement.Read on the
 * same protocol, so keys and records alternate on the stream.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using UnityEngine;
using Thrift.Protocol;
namespace DataTable;
 
[Serializable]
public class AchievementArray : TBase {
	private Dictionary<int, Achievement> _vAchievement;
	public Dictionary<int, Achievement> VAchievement {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return this._vAchievement;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			this.__isset.vAchievement = true;
			this._vAchievement = value;
		}
	}
 
	public AchievementArray.Isset __isset;
	[Serializable]
	public struct Isset {
		public bool vAchievement;
	}
 
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot) {
		TField tField;
		iprot.ReadStructBegin();
		while(true) {
			tField = iprot.ReadFieldBegin();
			if(tField.Type == TType.Stop) {
				break;
			}
			switch(tField.ID) {
				case 1:
					if(tField.Type == TType.Map) {
						// A fresh dictionary is built each time field 1 arrives, replacing any
						// earlier one. If the field never arrives, VAchievement stays null.
						VAchievement = new Dictionary<int, Achievement>();
						TMap tMap = iprot.ReadMapBegin();
						for(int i = 0; i < tMap.Count; i++) {
							int key;
							key = iprot.ReadI32();
							Achievement value = new Achievement();
							value.Read(iprot);
							// The indexer lets a repeated key overwrite instead of throwing. For
							// example, keys 5, 7, 5 leave two entries, holding the later record
							// for 5.
							VAchievement[key] = value;
 
						}
						iprot.ReadMapEnd();
					}
					else {
						TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				default:
					TProtocolUtil.Skip(iprot, tField.Type);
					break;
			}
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}
 
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot) {
		ClientLog.Instance.LogError("This function is deleted.");
	}
}
