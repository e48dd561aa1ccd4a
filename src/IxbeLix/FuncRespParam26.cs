/*
 * Holds a Thrift struct with five fields (two character-name strings, two single-byte values and a
 * list of ItemPrize records) and converts it to and from any Thrift protocol. Each property setter
 * raises a matching flag in __isset. Write emits only flagged fields, so a value counts as present
 * only once it has been assigned, whether by caller code or by Read. Read walks incoming fields by
 * ID until the Stop marker, skips unknown IDs and mismatched types, and lets ItemPrize.Read parse
 * each list element. Write mirrors this through ItemPrize.Write, so the IDs 1 to 5 must match
 * between both methods.
 */
using System.Runtime.CompilerServices;
namespace IxbeLix
{
    [System.Serializable]
    public class FuncRespParam26 : Thrift.Protocol.TBase
    {
        private string _sendCharName;
        private string _recvCharName;
        private byte _senderSex;
        private byte _recvSex;
        private System.Collections.Generic.List<ItemPrize> _itemPrizeList;

        /// <summary>
        /// Presence flags, one per field. Because this is a public field of struct type, callers
        /// can change a flag in place. For example, __isset.senderSex = false keeps SenderSex out
        /// of the next Write even when its value is nonzero.
        /// </summary>
        public Isset __isset;

        /// <summary>
        /// All fields start as null or zero with every flag false, so a fresh instance writes only
        /// the struct frame and the Stop marker.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FuncRespParam26()
        {
        }

        public string SendCharName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _sendCharName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The flag is raised even when value is null, but Write still omits a null string,
                // so null and unset give the same output.
                __isset.sendCharName = true;
                _sendCharName = value;
            }
        }

        public string RecvCharName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _recvCharName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                __isset.recvCharName = true;
                _recvCharName = value;
            }
        }

        public byte SenderSex
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _senderSex;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // A byte has no null, so the flag alone decides whether Write emits it, and an
                // assigned 0 is still written.
                __isset.senderSex = true;
                _senderSex = value;
            }
        }

        public byte RecvSex
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _recvSex;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                __isset.recvSex = true;
                _recvSex = value;
            }
        }

        public System.Collections.Generic.List<ItemPrize> ItemPrizeList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _itemPrizeList;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Assigning null raises the flag, but Write skips a null list, so the field is
                // left out of the output.
                __isset.itemPrizeList = true;
                _itemPrizeList = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Read(Thrift.Protocol.TProtocol iprot)
        {
            iprot.ReadStructBegin();
            while (true)
            {
                // Each pass consumes one field header, and only a Stop type ends the loop.
                Thrift.Protocol.TField field = iprot.ReadFieldBegin();
                if (field.Type == Thrift.Protocol.TType.Stop)
                {
                    break;
                }
                // Fields are matched by numeric ID, not by name, and may arrive in any order. If
                // an ID repeats on the wire, the later value overwrites the earlier one.
                switch (field.ID)
                {
                    case 1:
                        if (field.Type == Thrift.Protocol.TType.String)
                        {
                            SendCharName = iprot.ReadString();
                        }
                        else
                        {
                            // A known ID with an unexpected type is skipped whole, so the property
                            // and its flag stay as they were.
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 2:
                        if (field.Type == Thrift.Protocol.TType.String)
                        {
                            RecvCharName = iprot.ReadString();
                        }
                        else
                        {
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 3:
                        if (field.Type == Thrift.Protocol.TType.Byte)
                        {
                            SenderSex = iprot.ReadByte();
                        }
                        else
                        {
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 4:
                        if (field.Type == Thrift.Protocol.TType.Byte)
                        {
                            RecvSex = iprot.ReadByte();
                        }
                        else
                        {
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 5:
                        if (field.Type == Thrift.Protocol.TType.List)
                        {
                            // A new list replaces any earlier one, so a second field 5 discards
                            // the first one's elements instead of adding to them.
                            ItemPrizeList = new System.Collections.Generic.List<ItemPrize>();
                            Thrift.Protocol.TList list = iprot.ReadListBegin();
                            // list.Count comes from the list header. With a count of 0 the body
                            // never runs, leaving an empty but flagged list that Write later emits
                            // as an empty list.
                            for (int i = 0; i < list.Count; i++)
                            {
                                ItemPrize elem = new ItemPrize();
                                elem = new ItemPrize();
                                // Each element reads its own nested struct from the same stream,
                                // which moves the position past it before the next element is
                                // read.
                                elem.Read(iprot);
                                ItemPrizeList.Add(elem);
                            }
                            iprot.ReadListEnd();
                        }
                        else
                        {
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    // IDs outside 1 to 5 are skipped, so data carrying extra fields still parses.
                    default:
                        Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        break;
                }
                // This runs after every field, including skipped ones, to keep the field framing
                // balanced.
                iprot.ReadFieldEnd();
            }
            iprot.ReadStructEnd();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Write(Thrift.Protocol.TProtocol oprot)
        {
            Thrift.Protocol.TStruct structure = new Thrift.Protocol.TStruct("FuncRespParam26");
            oprot.WriteStructBegin(structure);
            Thrift.Protocol.TField field = default(Thrift.Protocol.TField);
            // Strings need both a non-null value and the flag. The one field variable is reused,
            // with its name, type and ID overwritten for each field written.
            if (SendCharName != null && __isset.sendCharName)
            {
                field.Name = "sendCharName";
                field.Type = Thrift.Protocol.TType.String;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                oprot.WriteString(SendCharName);
                oprot.WriteFieldEnd();
            }
            if (RecvCharName != null && __isset.recvCharName)
            {
                field.Name = "recvCharName";
                field.Type = Thrift.Protocol.TType.String;
                field.ID = 2;
                oprot.WriteFieldBegin(field);
                oprot.WriteString(RecvCharName);
                oprot.WriteFieldEnd();
            }
            if (__isset.senderSex)
            {
                field.Name = "senderSex";
                field.Type = Thrift.Protocol.TType.Byte;
                field.ID = 3;
                oprot.WriteFieldBegin(field);
                oprot.WriteByte(SenderSex);
                oprot.WriteFieldEnd();
            }
            if (__isset.recvSex)
            {
                field.Name = "recvSex";
                field.Type = Thrift.Protocol.TType.Byte;
                field.ID = 4;
                oprot.WriteFieldBegin(field);
                oprot.WriteByte(RecvSex);
                oprot.WriteFieldEnd();
            }
            if (ItemPrizeList != null && __isset.itemPrizeList)
            {
                field.Name = "itemPrizeList";
                field.Type = Thrift.Protocol.TType.List;
                field.ID = 5;
                oprot.WriteFieldBegin(field);
                // The header declares Struct elements and the current Count, and elements follow
                // in list order. Changing the list during the foreach makes List<T> throw.
                oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, ItemPrizeList.Count));
                foreach (ItemPrize elem in ItemPrizeList)
                {
                    elem.Write(oprot);
                }
                oprot.WriteListEnd();
                oprot.WriteFieldEnd();
            }
            // The Stop marker is what ends the field loop in Read.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // Null strings append nothing, and the bytes appear as decimal numbers.
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder("FuncRespParam26(");
            stringBuilder.Append("SendCharName: ");
            stringBuilder.Append(SendCharName);
            stringBuilder.Append(",RecvCharName: ");
            stringBuilder.Append(RecvCharName);
            stringBuilder.Append(",SenderSex: ");
            stringBuilder.Append(SenderSex);
            stringBuilder.Append(",RecvSex: ");
            stringBuilder.Append(RecvSex);
            stringBuilder.Append(",ItemPrizeList: ");
            // The list goes through its own ToString, which for List<T> gives the type name rather
            // than the elements.
            stringBuilder.Append((object)ItemPrizeList);
            stringBuilder.Append(")");
            return stringBuilder.ToString();
        }

        [System.Serializable]
        public struct Isset
        {
            public bool sendCharName;
            public bool recvCharName;
            public bool senderSex;
            public bool recvSex;
            public bool itemPrizeList;
        }
    }
}
