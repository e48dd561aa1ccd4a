/*
 * Follows the same Thrift read/write pattern as FuncRespParam26, but with only three fields: the
 * two character-name strings at IDs 1 and 2 and the ItemPrize list at ID 3. The two layouts do not
 * line up past ID 2. When this reader gets FuncRespParam26 data, the byte at ID 3 fails the List
 * type check and is skipped, and IDs 4 and 5 fall into default, so the prize list is lost. The
 * reverse happens when FuncRespParam26 reads this struct's ID 3 list. Setters raise __isset flags,
 * and Write emits only flagged, non-null fields.
 */
using System.Runtime.CompilerServices;
namespace IxbeLix
{
    [System.Serializable]
    public class FuncRespParam26Old : Thrift.Protocol.TBase
    {
        private string _sendCharName;
        private string _recvCharName;
        private System.Collections.Generic.List<ItemPrize> _itemPrizeList;

        /// <summary>
        /// Public presence flags that callers can change in place to control which fields Write
        /// emits.
        /// </summary>
        public Isset __isset;

        /// <summary>
        /// Leaves every field null and every flag false, so Write on a fresh instance produces an
        /// empty struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FuncRespParam26Old()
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
                // The flag is set even for null, and Write omits the string in that case.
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
                // Assigning null flags the list, yet it is still left out of the output.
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
                // The loop ends only when a field header of type Stop is read.
                Thrift.Protocol.TField field = iprot.ReadFieldBegin();
                if (field.Type == Thrift.Protocol.TType.Stop)
                {
                    break;
                }
                // Fields may arrive in any order. A repeated ID overwrites the earlier value.
                switch (field.ID)
                {
                    case 1:
                        if (field.Type == Thrift.Protocol.TType.String)
                        {
                            SendCharName = iprot.ReadString();
                        }
                        else
                        {
                            // A string ID with the wrong wire type is skipped, and the property
                            // keeps its earlier value and flag.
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
                        if (field.Type == Thrift.Protocol.TType.List)
                        {
                            // Any earlier list is replaced, not added to.
                            ItemPrizeList = new System.Collections.Generic.List<ItemPrize>();
                            Thrift.Protocol.TList list = iprot.ReadListBegin();
                            // A header count of 0 leaves an empty, flagged list, which Write then
                            // emits as an empty list.
                            for (int i = 0; i < list.Count; i++)
                            {
                                ItemPrize elem = new ItemPrize();
                                elem = new ItemPrize();
                                // Each ItemPrize reads its own nested struct, moving the stream
                                // past it.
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
                    default:
                        // Unknown IDs, including 4 and 5, are skipped so that the remaining fields
                        // can still be read.
                        Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        break;
                }
                iprot.ReadFieldEnd();
            }
            iprot.ReadStructEnd();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Write(Thrift.Protocol.TProtocol oprot)
        {
            Thrift.Protocol.TStruct structure = new Thrift.Protocol.TStruct("FuncRespParam26Old");
            oprot.WriteStructBegin(structure);
            Thrift.Protocol.TField field = default(Thrift.Protocol.TField);
            // Both the null check and the flag must pass before the string is written.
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
            if (ItemPrizeList != null && __isset.itemPrizeList)
            {
                field.Name = "itemPrizeList";
                field.Type = Thrift.Protocol.TType.List;
                field.ID = 3;
                oprot.WriteFieldBegin(field);
                // The element type is Struct and the count is taken from the list as it stands.
                // The foreach then writes exactly that many elements, in order.
                oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, ItemPrizeList.Count));
                foreach (ItemPrize elem in ItemPrizeList)
                {
                    elem.Write(oprot);
                }
                oprot.WriteListEnd();
                oprot.WriteFieldEnd();
            }
            // Write ends with the Stop marker that Read's loop waits for.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder("FuncRespParam26Old(");
            stringBuilder.Append("SendCharName: ");
            stringBuilder.Append(SendCharName);
            stringBuilder.Append(",RecvCharName: ");
            stringBuilder.Append(RecvCharName);
            stringBuilder.Append(",ItemPrizeList: ");
            // List<T>.ToString prints the type name, so the elements themselves do not appear in
            // this text.
            stringBuilder.Append((object)ItemPrizeList);
            stringBuilder.Append(")");
            return stringBuilder.ToString();
        }

        [System.Serializable]
        public struct Isset
        {
            public bool sendCharName;
            public bool recvCharName;
            public bool itemPrizeList;
        }
    }
}
