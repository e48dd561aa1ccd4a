/*
 * Serializes a request holding a list of 16-bit rank type codes and a one-byte panel id. Setters
 * mark fields present in __isset. Write emits the list as a Thrift list of I16 values and the
 * panel id as a single byte, skipping any field that was never assigned.
 */
using System;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;
using System.Runtime.CompilerServices;

namespace IxbeLix
{
    [Serializable]
    public class CSQueryTopOneRanksMsg : TBase
    {
        /// <summary>
        /// The setter stores the caller's list reference rather than a copy, so changes the caller
        /// makes to that list are seen by the next Write.
        /// </summary>
        private System.Collections.Generic.List<short> _rankTypes;
        private byte _panelId;

        public Isset __isset;
        [Serializable]
        public struct Isset
        {
            public bool rankTypes;
            public bool panelId;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSQueryTopOneRanksMsg()
        {
        }

    	public System.Collections.Generic.List<short> RankTypes
    	{
    		[MethodImpl(MethodImplOptions.NoInlining)]
    		get
            {
    			return this._rankTypes;
            }
    		[MethodImpl(MethodImplOptions.NoInlining)]
    		set
            {
    			this.__isset.rankTypes = true;
    			this._rankTypes = value;
            }
    	}

        public byte PanelId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._panelId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.__isset.panelId = true;
                this._panelId = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Read (TProtocol iprot)
        {
			ClientLog.Instance.LogError("This function is deleted.");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Write(TProtocol oprot)
        {
            TStruct struc = new TStruct("CSQueryTopOneRanksMsg");
            oprot.WriteStructBegin(struc);
            TField field = new TField();
            // Both checks are needed. Assigning null through the setter still raises the flag, and
            // without the null test RankTypes.Count would throw. A null list is simply omitted.
            if ((null != this.RankTypes) && this.__isset.rankTypes)
            {
                field.Name = "rankTypes";
                field.Type = TType.List;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                // The list header carries the element count, so a list {3, 7} writes size 2
                // followed by the values 3 and 7. An empty list writes size 0 and no elements.
                oprot.WriteListBegin(new TList(TType.I16, this.RankTypes.Count));
                foreach (short num in this.RankTypes)
                {
                    oprot.WriteI16(num);
                }
                oprot.WriteListEnd();
                oprot.WriteFieldEnd();
            }
            if (this.__isset.panelId)
            {
                field.Name = "panelId";
                // A byte holds 0 to 255, and the isset flag makes an assigned 0 distinguishable
                // from an unset field.
                field.Type = TType.Byte;
                field.ID = 2;
                oprot.WriteFieldBegin(field);
                oprot.WriteByte(this.PanelId);
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
