using System;
using System.Collections.Generic;
using Thrift.Collections;
using Thrift.Protocol;
namespace IxbeLix
{
	/// <summary>
	/// generate by thrift,please don't edit
	/// </summary>
#if !UNITY_WEBGL
	[Serializable]
#endif
	public class CSInGameFBFriendIdsMsg : TBase
	{
		private THashSet<string> _fbFriendIds;
		private Dictionary<string, string> _friendIdNameMap;
		private byte _socialType;
		private bool _isNewCreate;

		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool fbFriendIds;
			public bool friendIdNameMap;
			public bool socialType;
			public bool isNewCreate;
		}

		public THashSet<string> FbFriendIds
		{
			get
			{
				return _fbFriendIds;
			}
			set
			{
				__isset.fbFriendIds = true;
				_fbFriendIds = value;
			}
		}

		public Dictionary<string, string> FriendIdNameMap
		{
			get
			{
				return _friendIdNameMap;
			}
			set
			{
				__isset.friendIdNameMap = true;
				_friendIdNameMap = value;
			}
		}

		public byte SocialType
		{
			get
			{
				return _socialType;
			}
			set
			{
				__isset.socialType = true;
				_socialType = value;
			}
		}

		public bool IsNewCreate
		{
			get
			{
				return _isNewCreate;
			}
			set
			{
				__isset.isNewCreate = true;
				_isNewCreate = value;
			}
		}

		public void Read (TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");

		}

		public void Write(TProtocol oprot) {
			TStruct __task__structDef = new TStruct("CSInGameFBFriendIdsMsg");
			oprot.WriteStructBegin(__task__structDef);
			TField field = new TField();
			if (FbFriendIds != null && __isset.fbFriendIds) {
				field.Name = "fbFriendIds";
				field.Type = TType.Set;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteSetBegin(new TSet(TType.String, FbFriendIds.Count));
				foreach (string _iter25 in FbFriendIds)
				{
					oprot.WriteString(_iter25);
				}
				oprot.WriteSetEnd();
				oprot.WriteFieldEnd();
			}
			if (FriendIdNameMap != null && __isset.friendIdNameMap) {
				field.Name = "friendIdNameMap";
				field.Type = TType.Map;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.String, TType.String, FriendIdNameMap.Count));
				foreach (string _iter26 in FriendIdNameMap.Keys)
				{
					oprot.WriteString(_iter26);
					oprot.WriteString(FriendIdNameMap[_iter26]);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			if (__isset.socialType) {
				field.Name = "socialType";
				field.Type = TType.Byte;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(SocialType);
				oprot.WriteFieldEnd();
			}
			if (__isset.isNewCreate) {
				field.Name = "isNewCreate";
				field.Type = TType.Bool;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(IsNewCreate);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
