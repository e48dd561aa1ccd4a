/*
 * Serializes a friend ranking request made of a 16-bit rank type, a page query object and a
 * one-byte social type, numbered 1 to 3. Only properties assigned through their setters are
 * written, in ascending field-ID order. The page query object writes itself into the same protocol
 * between its field begin and end markers.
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
	public class CSFBFriendRankInfoMsg : TBase
	{
		/// <summary>
		/// The field is kept as a short because Write sends it as a Thrift i16. Changing this type
		/// also means changing TType.I16 and WriteI16 below.
		/// </summary>
		private short _rankType;
		private CommonDataPageInfoQueryParam _pageInfoQueryParam;
		private byte _socialType;

		/// <summary>
		/// A flag stays true once it is set, because nothing in this class clears it. A reused
		/// instance therefore keeps writing fields that were assigned earlier.
		/// </summary>
		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool rankType;
			public bool pageInfoQueryParam;
			public bool socialType;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CSFBFriendRankInfoMsg() {
		}

		public short RankType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _rankType;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				__isset.rankType = true;
				this._rankType = value;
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
			TStruct struc = new TStruct("CSFBFriendRankInfoMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.rankType) {
				field.Name = "rankType";
				field.Type = TType.I16;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(RankType);
				oprot.WriteFieldEnd();
			}
			// For example, with RankType = 3 and SocialType set but PageInfoQueryParam never
			// assigned, the output is field 1, then field 3, then the stop marker.
			if (PageInfoQueryParam != null && __isset.pageInfoQueryParam) {
				field.Name = "pageInfoQueryParam";
				field.Type = TType.Struct;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				PageInfoQueryParam.Write(oprot);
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
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}

}
