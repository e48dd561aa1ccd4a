/*
 * Builds an outgoing Thrift struct that pairs a by-ids query object with a friend list type. Each
 * property setter raises its __isset flag. Write then checks those flags in field-ID order and
 * emits only the fields that are set, nesting the query object by calling its own Write on the
 * same protocol.
 */
using System;
using System.Runtime.CompilerServices;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace IxbeLix
{
	[Serializable]
	public class CSFBFriendPageListByIdsMsg : TBase
	{
		private CommonDataQueryByIdsParam _queryByIdsParam;
		private FBFriendListType _listType;

		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool queryByIdsParam;
			public bool listType;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CSFBFriendPageListByIdsMsg() {
		}

		public CommonDataQueryByIdsParam QueryByIdsParam
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _queryByIdsParam;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				__isset.queryByIdsParam = true;
				this._queryByIdsParam = value;
			}
		}

		public FBFriendListType ListType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _listType;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				__isset.listType = true;
				this._listType = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Read (TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CSFBFriendPageListByIdsMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// The struct field needs both a non-null reference and the flag, so assigning null
			// through the setter marks it set but still leaves field 1 out.
			if (QueryByIdsParam != null && __isset.queryByIdsParam) {
				field.Name = "queryByIdsParam";
				field.Type = TType.Struct;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				QueryByIdsParam.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (__isset.listType) {
				field.Name = "listType";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				// The enum is sent as its underlying i32 value under field ID 2.
				oprot.WriteI32((int)ListType);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}

}
