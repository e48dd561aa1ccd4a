/*
 * Serializes a ranking query with an optional 16-bit type (field 1), optional 16-bit start and end
 * ranks (fields 2 and 3) and an optional nested RankMusicQueryParam (field 4). Each setter stores
 * its value and raises its own flag in __isset. Write emits the flagged fields in ID order, and
 * also skips field 4 when its reference is null. Read only logs an error.
 */
using System;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;
using System.Runtime.CompilerServices;

namespace IxbeLix
{
    [Serializable]
    public class CSQueryGuildRankListMsg : TBase
    {
        private short _rankType;
        private short _startRank;
        private short _endRank;
        private RankMusicQueryParam _muiscQueryParam;

        /// <summary>
        /// One flag per field, raised only by the matching setter. A field counts as present even
        /// when its value is 0.
        /// </summary>
        public Isset __isset;

        [Serializable]
        public struct Isset
        {
            public bool rankType;
            public bool startRank;
            public bool endRank;
            public bool muiscQueryParam;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSQueryGuildRankListMsg()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Read(TProtocol iprot)
        {
            ClientLog.Instance.LogError("This function is deleted.");
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Write(TProtocol oprot)
        {
            TStruct tstruct = new TStruct("CSQueryGuildRankListMsg");
            oprot.WriteStructBegin(tstruct);
            TField field = new TField();
            // For example, setting RankType = 1, StartRank = 1 and EndRank = 50, while leaving
            // MuiscQueryParam unset, writes fields 1, 2 and 3 and no field 4.
            if (__isset.rankType)
            {
                field.Name = "rankType";
                field.Type = TType.I16;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                oprot.WriteI16(RankType);
                oprot.WriteFieldEnd();
            }
            // StartRank and EndRank are written independently. Nothing here requires StartRank to
            // be at most EndRank, or either one to be set when the other is.
            if (__isset.startRank)
            {
                field.Name = "startRank";
                field.Type = TType.I16;
                field.ID = 2;
                oprot.WriteFieldBegin(field);
                oprot.WriteI16(StartRank);
                oprot.WriteFieldEnd();
            }
            if (__isset.endRank)
            {
                field.Name = "endRank";
                field.Type = TType.I16;
                field.ID = 3;
                oprot.WriteFieldBegin(field);
                // Ranks are shorts, so any value above 32767 cannot be sent without a cast that
                // wraps.
                oprot.WriteI16(EndRank);
                oprot.WriteFieldEnd();
            }
            // Assigning null to MuiscQueryParam raises its flag, but the null check still leaves
            // field 4 out.
            if (MuiscQueryParam != null && __isset.muiscQueryParam)
            {
                field.Name = "muiscQueryParam";
                field.Type = TType.Struct;
                field.ID = 4;
                oprot.WriteFieldBegin(field);
                // The nested struct encodes itself through the same protocol, inside field 4's
                // markers.
                MuiscQueryParam.Write(oprot);
                oprot.WriteFieldEnd();
            }
            // The stop marker closes the field list after the last field written.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        #region Properties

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

        public short StartRank
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _startRank;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                __isset.startRank = true;
                this._startRank = value;
            }
        }

        public short EndRank
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _endRank;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                __isset.endRank = true;
                this._endRank = value;
            }
        }

        public RankMusicQueryParam MuiscQueryParam
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _muiscQueryParam;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                __isset.muiscQueryParam = true;
                this._muiscQueryParam = value;
            }
        }

        #endregion
    }
}
