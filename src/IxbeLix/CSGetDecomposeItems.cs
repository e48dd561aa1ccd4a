/*
 * Request message carrying an optional list of int item ids, serialized through Thrift. Write
 * sends field 1 only when __isset.itemIds is true and the list is non-null; otherwise it emits an
 * empty struct. Read takes nothing from the protocol and only logs an error.
 */
namespace IxbeLix
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	using Thrift;
	using Thrift.Collections;
	using Thrift.Protocol;
	using Thrift.Transport;
	
	[Serializable]
	public class CSGetDecomposeItems : TBase
	{
		private List<int> _itemIds;

		[Serializable]
		public struct Isset {
			public bool itemIds;
		}

		public Isset __isset;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSGetDecomposeItems ()
		{
		}
		
		
		public List<int> ItemIds
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _itemIds;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Assigning null still sets the flag, but Write's null check then skips the field.
                __isset.itemIds = true;
                this._itemIds = value;
            }
		}

		#region Read/Write
        [MethodImpl(MethodImplOptions.NoInlining)]
		public void Read (TProtocol iprot)
		{
            ClientLog.Instance.LogError("This function is deleted.");
            return;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CSGetDecomposeItems");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (ItemIds != null && __isset.itemIds) {
				field.Name = "itemIds";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				{
					// The header gives the element type and count. For example, [3, 7] writes an
					// I32 header with count 2, then 3 and 7.
					oprot.WriteListBegin(new TList(TType.I32, ItemIds.Count));
					foreach (int _iter24 in ItemIds)
					{
						oprot.WriteI32(_iter24);
					}
					oprot.WriteListEnd();
				}
				oprot.WriteFieldEnd();
			}
			// Ends the field sequence whether or not itemIds was written.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		#endregion

        internal static bool AlwaysTrue()
        {
            return true;
        }

        internal static bool AlwaysFalse()
        {
            return false;
        }
	}
}
