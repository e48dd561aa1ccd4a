/*
 * Decodes a server-to-client message from a Thrift stream that carries a list of GroundRoomAction
 * structs, ActionOpenInfos. Read walks the incoming fields until Stop. When field 1 is tagged as a
 * list, it is rebuilt element by element with GroundRoomAction.Read; every other field is skipped.
 * The property setter records arrival in __isset, so an absent list stays null with its flag
 * false.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace IxbeLix
{
    [System.Serializable]
    public class SCUpdateGroundActionInfo : TBase
    {
        
        public SCUpdateGroundActionInfo.Isset __isset;
        [System.Serializable]
public struct Isset {
            public bool actionOpenInfos;
}


        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public SCUpdateGroundActionInfo()
        {
        }

        private List<GroundRoomAction> _actionOpenInfos;
        public List<GroundRoomAction> ActionOpenInfos
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get
            {
                return _actionOpenInfos;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set
            {
                __isset.actionOpenInfos = true;
                this._actionOpenInfos = value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void Read (TProtocol iprot)
        {
            TField field;
            short fieldId;
            TList _list44;
            int _i45;
            GroundRoomAction _elem46;
            iprot.ReadStructBegin();
            while (true)
            {
                field = iprot.ReadFieldBegin();
                if (field.Type == TType.Stop)
                {
                    break;
                }
                fieldId = field.ID;
                switch (fieldId)
                {
                    case 1:
                        if (field.Type == TType.List)
                        {
                            // The list is replaced, not appended to, so a repeated field 1 keeps
                            // only the last list; an empty list still sets the flag.
                            ActionOpenInfos = new List<GroundRoomAction>();
                            _list44 = iprot.ReadListBegin();
                            // Each pass consumes one nested struct: with a header count of 2, two
                            // GroundRoomAction.Read calls run before ReadListEnd, and the list
                            // ends up in wire order.
                            for (_i45 = 0; _i45 < _list44.Count; _i45++)
                            {
                                _elem46 = new GroundRoomAction();
                                _elem46 = new GroundRoomAction();
                                _elem46.Read(iprot);
                                ActionOpenInfos.Add(_elem46);
                            }
                            iprot.ReadListEnd();
                        }
                        else
                        {
                            // A mismatched tag is skipped with its whole payload, so the stream
                            // stays aligned on the next field header.
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    default:
                        TProtocolUtil.Skip(iprot, field.Type);
                        break;
                }
                // ReadFieldEnd closes every field, whether it was decoded, skipped or unknown,
                // which keeps each begin and end call paired.
                iprot.ReadFieldEnd();
            }
            iprot.ReadStructEnd();
        }
	
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void Write(TProtocol oprot) {
            ClientLog.Instance.LogError("This function is deleted.");
            return;
        }
    }
}
