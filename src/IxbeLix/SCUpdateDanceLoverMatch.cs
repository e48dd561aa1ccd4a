/*
 * Decodes a server-to-client update from a Thrift stream, carrying a list of LoverDanceMatch
 * entries as field 1 and a one-byte Round value as field 2. Read loops over incoming fields until
 * the Stop marker and dispatches by field id and wire type. Each matching field goes through its
 * property setter, which turns on the matching __isset flag. Mismatched or unknown fields are
 * skipped, so either value can be absent. The flags are then the only way to tell an unsent Round
 * from a real 0.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace IxbeLix
{
    [System.Serializable]
    public class SCUpdateDanceLoverMatch : TBase
    {
        
        /// <summary>
        /// Both flags start false; a field that never arrives leaves MatchInfo null and Round at 0.
        /// </summary>
        public SCUpdateDanceLoverMatch.Isset __isset;
        [System.Serializable]
public struct Isset {
            public bool matchInfo;
            public bool round;
}


        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public SCUpdateDanceLoverMatch()
        {
        }

        private List<LoverDanceMatch> _matchInfo;
        public List<LoverDanceMatch> MatchInfo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get
            {
                return _matchInfo;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set
            {
                __isset.matchInfo = true;
                this._matchInfo = value;
            }
        }

        private byte _round;
        public byte Round
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get
            {
                return _round;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set
            {
                __isset.round = true;
                this._round = value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void Read (TProtocol iprot)
        {
            TField field;
            short fieldId;
            TList _list39;
            int _i40;
            LoverDanceMatch _elem41;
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
                            // A fresh list replaces any earlier one, so if field 1 appears twice
                            // only the last list survives; a header count of 0 still gives an
                            // empty, non-null list with its flag set.
                            MatchInfo = new List<LoverDanceMatch>();
                            _list39 = iprot.ReadListBegin();
                            // Reads exactly the count announced in the list header; for example, a
                            // header of 3 means three LoverDanceMatch.Read calls, each consuming
                            // one nested struct, before ReadListEnd.
                            for (_i40 = 0; _i40 < _list39.Count; _i40++)
                            {
                                _elem41 = new LoverDanceMatch();
                                _elem41 = new LoverDanceMatch();
                                _elem41.Read(iprot);
                                // Elements keep wire order, so MatchInfo[0] is the first struct
                                // sent.
                                MatchInfo.Add(_elem41);
                            }
                            iprot.ReadListEnd();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 2:
                        // Round is stored only when its field is tagged Byte; any other tag is
                        // skipped and Round keeps its previous value and flag.
                        if (field.Type == TType.Byte)
                        {
                            Round = iprot.ReadByte();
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
	
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void Write(TProtocol oprot) {
            ClientLog.Instance.LogError("This function is deleted.");
            return;
        }
    }
}
