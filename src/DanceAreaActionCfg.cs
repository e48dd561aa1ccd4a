/*
 * Holds a list of int action IDs read from field 1 of a Thrift struct. Read takes field 1 only
 * when it arrives as a list, reads each element as an i32 in stream order, and skips other fields
 * or types so the stream stays aligned. The setter raises __isset.actionIDs, including when Read
 * assigns the list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift;
using Thrift.Transport;
using Thrift.Protocol;
[Serializable]
public class DanceAreaActionCfg : TBase
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public DanceAreaActionCfg()
    {
    }

    /// <summary>
    /// Null until assigned. Read replaces it with a new list rather than appending to an existing
    /// one.
    /// </summary>
    private List<int> _actionIDs;
    public List<int> ActionIDs
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return _actionIDs;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            this.__isset.actionIDs = true;
            this._actionIDs = value;
        }
    }

    [Serializable]
    public struct Isset
    {
        public bool actionIDs;
    }

    public Isset __isset;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Read(TProtocol iprot)
    {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
            field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
            {
                break;
            }
            switch (field.ID)
            {
                case 1:
                    if (field.Type == TType.List)
                    {
                        // An empty list on the wire still produces an empty, non-null list with
                        // the flag set.
                        ActionIDs = new List<int>();
                        TList _l177 = iprot.ReadListBegin();
                        // The loop reads exactly the count from ReadListBegin. Elements are
                        // assumed to be i32, and the element type in _l177 is not checked.
                        for (int _i179 = 0; _i179 < _l177.Count; ++_i179)
                        {
                            int _listElem181 = 0;
                            _listElem181 = iprot.ReadI32();
                            // Duplicates and order are kept: 4, 4, 2 gives a three-item list.
                            ActionIDs.Add(_listElem181);
                        }
                        iprot.ReadListEnd();
                    }
                    else
                    {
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
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Write(TProtocol oprot)
    {
        ClientLog.Instance.LogError("This function is deleted.");
        return;
    }
}
