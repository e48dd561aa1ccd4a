/*
 * Serializes an invite request that holds a list of strings and a one-byte social type as Thrift
 * fields 1 and 2. Setters flag presence in __isset. Write first sends a list header with element
 * type String and the current count, then each string in enumeration order, then the list end. The
 * social type follows if it is flagged.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace IxbeLix
{
	[Serializable]
	public class CSFBInviteMsg : TBase
	{
		/// <summary>
		/// The setter stores the list reference as given, so later changes the caller makes to the
		/// same List appear in the next Write.
		/// </summary>
		private List<string> _inviteList;
		private byte _socialType;

		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool inviteList;
			public bool socialType;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CSFBInviteMsg() {
		}

		public List<string> InviteList
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _inviteList;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				__isset.inviteList = true;
				this._inviteList = value;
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
			TStruct struc = new TStruct("CSFBInviteMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (InviteList != null && __isset.inviteList) {
				field.Name = "inviteList";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				{
					// The count is read before iterating, so it must match the number of strings
					// enumerated. An empty list writes a header with count 0 and no elements.
					oprot.WriteListBegin(new TList(TType.String, InviteList.Count));
					foreach (string _iter0 in InviteList)
					{
						oprot.WriteString(_iter0);
					}
					oprot.WriteListEnd();
				}
				oprot.WriteFieldEnd();
			}
			if (__isset.socialType) {
				field.Name = "socialType";
				field.Type = TType.Byte;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(SocialType);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}

}
