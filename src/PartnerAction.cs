/*
 * Holds one optional list of ActionGroup entries and fills it from a Thrift protocol stream. Read
 * walks the struct field by field until the Stop marker. It builds the list when field 1 arrives
 * tagged as a list and hands each element to ActionGroup.Read. Any other field, or field 1 with
 * another type, is skipped so the stream stays aligned. Assigning EnterAction, directly or through
 * Read, raises its flag in __isset.
 */
using System;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;
[Serializable]
public class PartnerAction : TBase
{
    /// <summary>
    /// Null until Read sees field 1 as a list or a caller assigns the property; an empty list on
    /// the wire yields an empty, non-null list.
    /// </summary>
    private List<ActionGroup> _enterAction;

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public PartnerAction()
    {
    }

    public List<ActionGroup> EnterAction
    {
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get
        {
            return this._enterAction;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set
        {
            this.__isset.enterAction = true;
            this._enterAction = value;
        }
    }


    /// <summary>
    /// The enterAction flag turns true on any assignment to EnterAction, including null, and
    /// nothing in this class lowers it again.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
        public bool enterAction;
    }

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void Read (TProtocol iprot)
    {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
            field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) { 
                break;
            }
            switch (field.ID)
            {
                case 1:
                    if (field.Type == TType.List) {
                        {
                            // A fresh list replaces any earlier one, so if field 1 appears twice
                            // only the last list read is kept.
                            EnterAction = new List<ActionGroup>();
                            TList _list2 = iprot.ReadListBegin();
                            for( int _i3 = 0; _i3 < _list2.Count; ++_i3)
                            {
                                ActionGroup _elem4 = new ActionGroup();
                                _elem4 = new ActionGroup();
                                _elem4.Read(iprot);
                                EnterAction.Add(_elem4);
                            }
                            iprot.ReadListEnd();
                        }
                    } else { 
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

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void Write(TProtocol oprot) {
        ClientLog.Instance.LogError("This function is deleted.");
    }
}
