/*
 * Builds an outgoing Thrift order message from a price id, a pay-channel string and a nested
 * RechargeLuckyMoney object. Setters store their values and raise __isset flags. Write emits the
 * int field when it is flagged, and emits the string and the nested object only when they are
 * flagged and non-null, passing the nested object's contents to its own Write. Read fills nothing
 * in and only logs an error.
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
    public class CSGenerateOrderMsg : TBase
    {
        [Serializable]
        public struct Isset
        {
            public bool priceID;
            public bool payChannel;
            public bool rechargeLuckyMoney;
        }

        private int _priceID;
        private string _payChannel;
        private RechargeLuckyMoney _rechargeLuckyMoney;
        public Isset __isset;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSGenerateOrderMsg()
        {
        }

        public int PriceID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _priceID;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                __isset.priceID = true;
                _priceID = value;
            }
        }

        public string PayChannel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _payChannel;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                __isset.payChannel = true;
                _payChannel = value;
            }
        }

        public RechargeLuckyMoney RechargeLuckyMoney
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _rechargeLuckyMoney;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // A null assignment raises the flag too, but Write's null check then leaves field
                // 3 out.
                __isset.rechargeLuckyMoney = true;
                _rechargeLuckyMoney = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Read (TProtocol iprot)
        {
            ClientLog.Instance.LogError("This function is deleted.");
        }

        /// <summary>
        /// The order of calls matters: struct begin, then the flagged fields in ascending ID order,
        /// then the stop marker, then struct end. The stop marker is what tells a reader the field
        /// list is finished.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Write(TProtocol oprot) {
            TStruct struc = new TStruct("CSGenerateOrderMsg");
            TField field = new TField();
            oprot.WriteStructBegin(struc);
            field = new TField();
            // For example, PriceID = 0 with nothing else set produces field 1 only, followed by
            // the stop marker.
            if (__isset.priceID) {
              field.Name = "priceID";
              field.Type = TType.I32;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              oprot.WriteI32(PriceID);
              oprot.WriteFieldEnd();
            }
            if (PayChannel != null && __isset.payChannel) {
              field.Name = "payChannel";
              field.Type = TType.String;
              field.ID = 2;
              oprot.WriteFieldBegin(field);
              oprot.WriteString(PayChannel);
              oprot.WriteFieldEnd();
            }
            // The nested struct is framed here by WriteFieldBegin and WriteFieldEnd, and
            // RechargeLuckyMoney.Write writes its own fields between those calls. Field 3 is typed
            // Struct, so a reader expects that nested encoding.
            if (RechargeLuckyMoney != null && __isset.rechargeLuckyMoney) {
              field.Name = "rechargeLuckyMoney";
              field.Type = TType.Struct;
              field.ID = 3;
              oprot.WriteFieldBegin(field);
              RechargeLuckyMoney.Write(oprot);
              oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

    }

} // end namespace
