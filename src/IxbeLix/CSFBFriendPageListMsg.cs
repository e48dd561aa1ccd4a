/*
 * Encodes a paged friend-list request as a Thrift struct with three optional fields: list type, a
 * page query object and a one-byte social type. Setters record presence in __isset. Write walks
 * fields 1 to 3 in order and skips any field whose flag is false, then closes with the stop marker
 * and the struct end.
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
	public class CSFBFriendPageListMsg : TBase
	{
		private FBFriendListType _listType;
		private CommonDataPageInfoQueryParam _pageInfoQueryParam;
		private byte _socialType;

		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool listType;
			public bool pageInfoQueryParam;
			public bool socialType;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CSFBFriendPageListMsg() {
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

		public CommonDataPageInfoQueryParam PageInfoQueryParam
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _pageInfoQueryParam;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				__isset.pageInfoQueryParam = true;
				this._pageInfoQueryParam = value;
			}
		}

		public byte SocialType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _socialType;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				__isset.socialType = true;
				this._socialType = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Read (TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CSFBFriendPageListMsg");
			oprot.WriteStructBegin(struc);
			// One TField instance is reused for every field, and each block overwrites Name, Type
			// and ID before WriteFieldBegin. Any new block must therefore set all three, or it
			// inherits values from the previous field.
			TField field = new TField();
			if (__isset.listType) {
				field.Name = "listType";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32((int)ListType);
				oprot.WriteFieldEnd();
			}
			// A page query object is skipped while it is null, even when flagged, because writing
			// it calls Write on that object.
			if (PageInfoQueryParam != null && __isset.pageInfoQueryParam) {
				field.Name = "pageInfoQueryParam";
				field.Type = TType.Struct;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				PageInfoQueryParam.Write(oprot);
				oprot.WriteFieldEnd();
			}
			// Field 3 is declared as TType.Byte and written with WriteByte rather than widened to
			// i32, so the declared type and the write call must change together.
			if (__isset.socialType) {
				field.Name = "socialType";
				field.Type = TType.Byte;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(SocialType);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}

}
