/*
 * Holds one record of seventeen numbered fields and moves it through a Thrift protocol in both
 * directions. Every property setter raises a matching flag in the shared __isset struct, and Write
 * checks those flags to decide which fields go out, so a field counts as present only after
 * something has assigned it. Read walks the incoming fields by numeric ID and assigns through the
 * same setters, so it flags exactly what it received; it skips anything unknown or wrongly typed.
 * Write emits flagged fields in ascending ID order and ends with a stop marker, which is what ends
 * Read's loop on the other side. ToString prints every value, flagged or not.
 */
using System;
using System.Text;
using Thrift.Protocol;

namespace IxbeLix
{
    /// <summary>
    /// Both this class and its Isset struct are marked serializable, so .NET binary serialization
    /// copies the presence flags along with the values, and a copy made that way agrees with the
    /// original on which fields Write will send.
    /// </summary>
    [Serializable]
    public class WeddingRoomInfo : TBase
    {
        #region meta[generated=true]

        /// <summary>
        /// Settings for optional fields.
        /// </summary>
        [Serializable]
        public struct Isset
        {
            /// <summary>
            /// Each flag starts false when the object is created and becomes true on the first
            /// assignment through the matching property, even when the value assigned is 0 or null.
            /// Nothing shown here clears a flag, so once a field is set it stays present until a
            /// new instance is made.
            /// </summary>
            public bool roomId;
            public bool bridegroomId;
            public bool bridegroomName;
            public bool bridegroomNameFashion;
            public bool bridegroomVipLvl;
            public bool couplePosId;
            public bool brideId;
            public bool brideName;
            public bool brideNameFashion;
            public bool brideVipLvl;
            public bool roomName;
            public bool memberSexInfo;
            public bool bridegroomTagId;
            public bool brideTagId;
            public bool bridegroomSex;
            public bool brideSex;
            public bool weddingCardId;
        }

        /// <summary>
        /// Settings for optional fields.
        /// </summary>
        public Isset __isset;

        #endregion

        #region RoomId

        /// <summary>
        /// Backing fields start at the type default: 0 for the numbers and null for the strings.
        /// Write reads through the properties rather than these fields, but the value is the same
        /// either way.
        /// </summary>
        private int _roomId;

        public int RoomId
        {
            get
            {
                return _roomId;
            }
            set
            {
                // Every assignment raises the flag and stores the value. So RoomId = 0 still makes
                // Write emit field 1 with value 0, whereas a RoomId that was never assigned leaves
                // field 1 out entirely.
                __isset.roomId = true;
                this._roomId = value;
            }
        }


        #endregion RoomId

        #region BridegroomId

        private long _bridegroomId;

        public long BridegroomId
        {
            get
            {
                return _bridegroomId;
            }
            set
            {
                __isset.bridegroomId = true;
                this._bridegroomId = value;
            }
        }


        #endregion BridegroomId

        #region BridegroomName

        /// <summary>
        /// Unlike the numeric fields, a string can be flagged and still hold null. Write sends it
        /// only when the value is non-null and the flag is set.
        /// </summary>
        private string _bridegroomName;

        public string BridegroomName
        {
            get
            {
                return _bridegroomName;
            }
            set
            {
                // Assigning null here still sets the flag, so __isset.bridegroomName alone does
                // not prove that a name will be written.
                __isset.bridegroomName = true;
                this._bridegroomName = value;
            }
        }


        #endregion BridegroomName

        #region BridegroomNameFashion

        private int _bridegroomNameFashion;

        public int BridegroomNameFashion
        {
            get
            {
                return _bridegroomNameFashion;
            }
            set
            {
                __isset.bridegroomNameFashion = true;
                this._bridegroomNameFashion = value;
            }
        }


        #endregion BridegroomNameFashion

        #region BridegroomVipLvl

        /// <summary>
        /// Stored as an unsigned byte, so values run from 0 to 255, and field 5 uses the Thrift
        /// Byte type in both Read and Write.
        /// </summary>
        private byte _bridegroomVipLvl;

        public byte BridegroomVipLvl
        {
            get
            {
                return _bridegroomVipLvl;
            }
            set
            {
                __isset.bridegroomVipLvl = true;
                this._bridegroomVipLvl = value;
            }
        }


        #endregion BridegroomVipLvl

        #region CouplePosId

        private int _couplePosId;

        public int CouplePosId
        {
            get
            {
                return _couplePosId;
            }
            set
            {
                __isset.couplePosId = true;
                this._couplePosId = value;
            }
        }


        #endregion CouplePosId

        #region BrideId

        private long _brideId;

        public long BrideId
        {
            get
            {
                return _brideId;
            }
            set
            {
                __isset.brideId = true;
                this._brideId = value;
            }
        }


        #endregion BrideId

        #region BrideName

        private string _brideName;

        public string BrideName
        {
            get
            {
                return _brideName;
            }
            set
            {
                __isset.brideName = true;
                this._brideName = value;
            }
        }


        #endregion BrideName

        #region BrideNameFashion

        private int _brideNameFashion;

        public int BrideNameFashion
        {
            get
            {
                return _brideNameFashion;
            }
            set
            {
                __isset.brideNameFashion = true;
                this._brideNameFashion = value;
            }
        }


        #endregion BrideNameFashion

        #region BrideVipLvl

        private byte _brideVipLvl;

        public byte BrideVipLvl
        {
            get
            {
                return _brideVipLvl;
            }
            set
            {
                __isset.brideVipLvl = true;
                this._brideVipLvl = value;
            }
        }


        #endregion BrideVipLvl

        #region RoomName

        private string _roomName;

        public string RoomName
        {
            get
            {
                return _roomName;
            }
            set
            {
                __isset.roomName = true;
                this._roomName = value;
            }
        }


        #endregion RoomName

        #region MemberSexInfo

        private int _memberSexInfo;

        public int MemberSexInfo
        {
            get
            {
                return _memberSexInfo;
            }
            set
            {
                __isset.memberSexInfo = true;
                this._memberSexInfo = value;
            }
        }


        #endregion MemberSexInfo

        #region BridegroomTagId

        /// <summary>
        /// A 16-bit field with a range of -32768 to 32767, carried as Thrift I16 under ID 13.
        /// </summary>
        private short _bridegroomTagId;

        public short BridegroomTagId
        {
            get
            {
                return _bridegroomTagId;
            }
            set
            {
                __isset.bridegroomTagId = true;
                this._bridegroomTagId = value;
            }
        }


        #endregion BridegroomTagId

        #region BrideTagId

        private short _brideTagId;

        public short BrideTagId
        {
            get
            {
                return _brideTagId;
            }
            set
            {
                __isset.brideTagId = true;
                this._brideTagId = value;
            }
        }


        #endregion BrideTagId

        #region BridegroomSex

        private byte _bridegroomSex;

        public byte BridegroomSex
        {
            get
            {
                return _bridegroomSex;
            }
            set
            {
                __isset.bridegroomSex = true;
                this._bridegroomSex = value;
            }
        }


        #endregion BridegroomSex

        #region BrideSex

        private byte _brideSex;

        public byte BrideSex
        {
            get
            {
                return _brideSex;
            }
            set
            {
                __isset.brideSex = true;
                this._brideSex = value;
            }
        }


        #endregion BrideSex

        #region WeddingCardId

        /// <summary>
        /// This is the highest field ID, 17, so Write emits it last, just before the stop marker.
        /// </summary>
        private int _weddingCardId;

        public int WeddingCardId
        {
            get
            {
                return _weddingCardId;
            }
            set
            {
                __isset.weddingCardId = true;
                this._weddingCardId = value;
            }
        }


        #endregion WeddingCardId


        /// <summary>
        /// Fills this instance in place from the protocol. Nothing is reset on entry, so fields
        /// missing from the input keep whatever value and flag they had. Reading into a fresh
        /// object leaves absent fields at their defaults with flags false, while reading into a
        /// used one mixes old and new data. Order on the wire does not matter because each field is
        /// dispatched by its ID, and if an ID appears twice the later value wins.
        /// </summary>
        public void Read(TProtocol iprot)
        {
            // Holds the header of the current field; its ID and Type come from the stream and
            // drive the switch below.
            TField field;
            iprot.ReadStructBegin();
            // The loop has no count. It ends only when the stream yields a field of type Stop,
            // which Write produces after its last field.
            while (true)
            {
                field = iprot.ReadFieldBegin();
                // A Stop header carries no payload, so the loop breaks before calling ReadFieldEnd
                // for it.
                if (field.Type == TType.Stop)
                {
                    break;
                }
                // Dispatch uses only the numeric ID; the field names that Write puts in the
                // headers are not consulted here.
                switch (field.ID)
                {
                    case 1:
                        // A value is accepted only when both the ID and the wire type match. For
                        // example, ID 1 arriving typed as I64 is not read as RoomId: it goes to
                        // Skip, RoomId keeps its earlier value, and this read does not raise
                        // __isset.roomId.
                        if (field.Type == TType.I32)
                        {
                            // Assigning through the property rather than the backing field is what
                            // raises __isset.roomId, so a record that is read and then written
                            // again keeps field 1.
                            RoomId = iprot.ReadI32();
                        }
                        else
                        {
                            // Skip consumes the whole value of the stated type, which keeps the
                            // stream aligned on the next field header. Without it, the next
                            // ReadFieldBegin would start reading inside this value's bytes.
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 2:
                        if (field.Type == TType.I64)
                        {
                            BridegroomId = iprot.ReadI64();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 3:
                        if (field.Type == TType.String)
                        {
                            // A string read here sets the flag; the null check in Write matters
                            // only for values assigned from code.
                            BridegroomName = iprot.ReadString();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 4:
                        if (field.Type == TType.I32)
                        {
                            BridegroomNameFashion = iprot.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 5:
                        // Fields 5, 10, 15 and 16 are single bytes. If a sender uses a wider
                        // integer type for one of them, the value is skipped rather than narrowed.
                        if (field.Type == TType.Byte)
                        {
                            BridegroomVipLvl = iprot.ReadByte();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 6:
                        if (field.Type == TType.I32)
                        {
                            CouplePosId = iprot.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 7:
                        if (field.Type == TType.I64)
                        {
                            BrideId = iprot.ReadI64();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 8:
                        if (field.Type == TType.String)
                        {
                            BrideName = iprot.ReadString();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 9:
                        if (field.Type == TType.I32)
                        {
                            BrideNameFashion = iprot.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 10:
                        if (field.Type == TType.Byte)
                        {
                            BrideVipLvl = iprot.ReadByte();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 11:
                        if (field.Type == TType.String)
                        {
                            RoomName = iprot.ReadString();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 12:
                        if (field.Type == TType.I32)
                        {
                            MemberSexInfo = iprot.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 13:
                        // Fields 13 and 14 must arrive as I16, so an I32 value for either tag ID
                        // is skipped, not truncated.
                        if (field.Type == TType.I16)
                        {
                            BridegroomTagId = iprot.ReadI16();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 14:
                        if (field.Type == TType.I16)
                        {
                            BrideTagId = iprot.ReadI16();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 15:
                        if (field.Type == TType.Byte)
                        {
                            BridegroomSex = iprot.ReadByte();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 16:
                        if (field.Type == TType.Byte)
                        {
                            BrideSex = iprot.ReadByte();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 17:
                        if (field.Type == TType.I32)
                        {
                            WeddingCardId = iprot.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    // IDs outside 1 to 17 are consumed and dropped, so input with extra fields
                    // still parses. Their values are lost and will not appear when this object is
                    // written again.
                    default:
                        TProtocolUtil.Skip(iprot, field.Type);
                        break;
                }
                // This call runs after every field, whether it was read, mismatched or unknown,
                // and pairs with the ReadFieldBegin at the top of the loop.
                iprot.ReadFieldEnd();
            }
            // Closes the struct opened by ReadStructBegin, after the Stop field has ended the
            // loop.
            iprot.ReadStructEnd();
        }

        /// <summary>
        /// Sends only the flagged fields, in ID order from 1 to 17, then a stop marker. Nothing is
        /// validated and no field is required, so a fresh instance writes an empty struct made of
        /// just the stop marker. Paired with Read this round-trips: each flagged field with a
        /// non-null value comes back with the same value and its flag set.
        /// </summary>
        public void Write(TProtocol oprot)
        {
            // Read never checks this struct name; the receiving side matches fields by ID alone.
            TStruct struc = new TStruct("WeddingRoomInfo");
            oprot.WriteStructBegin(struc);
            // One TField is reused for every field. Each block overwrites Name, Type and ID before
            // WriteFieldBegin, so every block must set all three or it would inherit the previous
            // field's values.
            TField field = new TField();
            // Every block follows the same pattern: check the flag, fill the header, then write
            // begin, value and end. The Type set here must match the type Read expects for that
            // ID, or the receiving side will skip the value.
            if (__isset.roomId)
            {
                field.Name = "roomId";
                field.Type = TType.I32;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                oprot.WriteI32(RoomId);
                oprot.WriteFieldEnd();
            }
            // Written with WriteI64 under an I64 header, matching the only type Read accepts for
            // ID 2.
            if (__isset.bridegroomId)
            {
                field.Name = "bridegroomId";
                field.Type = TType.I64;
                field.ID = 2;
                oprot.WriteFieldBegin(field);
                oprot.WriteI64(BridegroomId);
                oprot.WriteFieldEnd();
            }
            // Strings need both conditions. A flagged null, as after BridegroomName = null, is
            // silently left out rather than written, so the receiver sees field 3 as absent.
            if (BridegroomName != null && __isset.bridegroomName)
            {
                field.Name = "bridegroomName";
                field.Type = TType.String;
                field.ID = 3;
                oprot.WriteFieldBegin(field);
                oprot.WriteString(BridegroomName);
                oprot.WriteFieldEnd();
            }
            if (__isset.bridegroomNameFashion)
            {
                field.Name = "bridegroomNameFashion";
                field.Type = TType.I32;
                field.ID = 4;
                oprot.WriteFieldBegin(field);
                oprot.WriteI32(BridegroomNameFashion);
                oprot.WriteFieldEnd();
            }
            if (__isset.bridegroomVipLvl)
            {
                field.Name = "bridegroomVipLvl";
                field.Type = TType.Byte;
                field.ID = 5;
                oprot.WriteFieldBegin(field);
                oprot.WriteByte(BridegroomVipLvl);
                oprot.WriteFieldEnd();
            }
            if (__isset.couplePosId)
            {
                field.Name = "couplePosId";
                field.Type = TType.I32;
                field.ID = 6;
                oprot.WriteFieldBegin(field);
                oprot.WriteI32(CouplePosId);
                oprot.WriteFieldEnd();
            }
            if (__isset.brideId)
            {
                field.Name = "brideId";
                field.Type = TType.I64;
                field.ID = 7;
                oprot.WriteFieldBegin(field);
                oprot.WriteI64(BrideId);
                oprot.WriteFieldEnd();
            }
            // BrideName follows the same rule as field 3 and is sent only when it is flagged and
            // non-null.
            if (BrideName != null && __isset.brideName)
            {
                field.Name = "brideName";
                field.Type = TType.String;
                field.ID = 8;
                oprot.WriteFieldBegin(field);
                oprot.WriteString(BrideName);
                oprot.WriteFieldEnd();
            }
            if (__isset.brideNameFashion)
            {
                field.Name = "brideNameFashion";
                field.Type = TType.I32;
                field.ID = 9;
                oprot.WriteFieldBegin(field);
                oprot.WriteI32(BrideNameFashion);
                oprot.WriteFieldEnd();
            }
            if (__isset.brideVipLvl)
            {
                field.Name = "brideVipLvl";
                field.Type = TType.Byte;
                field.ID = 10;
                oprot.WriteFieldBegin(field);
                oprot.WriteByte(BrideVipLvl);
                oprot.WriteFieldEnd();
            }
            // Field 11 follows the same null-and-flag rule as the other two strings.
            if (RoomName != null && __isset.roomName)
            {
                field.Name = "roomName";
                field.Type = TType.String;
                field.ID = 11;
                oprot.WriteFieldBegin(field);
                oprot.WriteString(RoomName);
                oprot.WriteFieldEnd();
            }
            if (__isset.memberSexInfo)
            {
                field.Name = "memberSexInfo";
                field.Type = TType.I32;
                field.ID = 12;
                oprot.WriteFieldBegin(field);
                oprot.WriteI32(MemberSexInfo);
                oprot.WriteFieldEnd();
            }
            // Written with WriteI16 to match the I16 header, because Read accepts field 13 only
            // with that type.
            if (__isset.bridegroomTagId)
            {
                field.Name = "bridegroomTagId";
                field.Type = TType.I16;
                field.ID = 13;
                oprot.WriteFieldBegin(field);
                oprot.WriteI16(BridegroomTagId);
                oprot.WriteFieldEnd();
            }
            if (__isset.brideTagId)
            {
                field.Name = "brideTagId";
                field.Type = TType.I16;
                field.ID = 14;
                oprot.WriteFieldBegin(field);
                oprot.WriteI16(BrideTagId);
                oprot.WriteFieldEnd();
            }
            if (__isset.bridegroomSex)
            {
                field.Name = "bridegroomSex";
                field.Type = TType.Byte;
                field.ID = 15;
                oprot.WriteFieldBegin(field);
                oprot.WriteByte(BridegroomSex);
                oprot.WriteFieldEnd();
            }
            if (__isset.brideSex)
            {
                field.Name = "brideSex";
                field.Type = TType.Byte;
                field.ID = 16;
                oprot.WriteFieldBegin(field);
                oprot.WriteByte(BrideSex);
                oprot.WriteFieldEnd();
            }
            // As the last conditional block, this one decides whether anything is written between
            // field 16 and the stop marker.
            if (__isset.weddingCardId)
            {
                field.Name = "weddingCardId";
                field.Type = TType.I32;
                field.ID = 17;
                oprot.WriteFieldBegin(field);
                oprot.WriteI32(WeddingCardId);
                oprot.WriteFieldEnd();
            }
            // Read's loop waits for this stop marker. Without it, a reader would keep looking for
            // field headers past the end of the struct.
            oprot.WriteFieldStop();
            // Closes the struct begun by WriteStructBegin; it must come after the stop marker.
            oprot.WriteStructEnd();
        }

        /// <summary>
        /// Builds a one-line text of all seventeen values in ID order and ignores the __isset
        /// flags. An unset field prints its default and cannot be told apart from an assigned zero,
        /// so a fresh instance prints RoomId: 0 and zeros for every numeric field.
        /// </summary>
        public override string ToString()
        {
            StringBuilder __sb = new StringBuilder("WeddingRoomInfo(");
            __sb.Append("RoomId: ");
            // Numeric values are appended as decimal text, so a RoomId of 42 shows as "RoomId:
            // 42".
            __sb.Append(RoomId);
            __sb.Append(",BridegroomId: ");
            __sb.Append(BridegroomId);
            __sb.Append(",BridegroomName: ");
            // Appending a null string adds nothing, so an unset name shows as "BridegroomName: "
            // with an empty value.
            __sb.Append(BridegroomName);
            __sb.Append(",BridegroomNameFashion: ");
            __sb.Append(BridegroomNameFashion);
            __sb.Append(",BridegroomVipLvl: ");
            // Byte and short values print as plain decimal numbers, so a byte of 7 shows as 7.
            __sb.Append(BridegroomVipLvl);
            __sb.Append(",CouplePosId: ");
            __sb.Append(CouplePosId);
            __sb.Append(",BrideId: ");
            __sb.Append(BrideId);
            __sb.Append(",BrideName: ");
            __sb.Append(BrideName);
            __sb.Append(",BrideNameFashion: ");
            __sb.Append(BrideNameFashion);
            __sb.Append(",BrideVipLvl: ");
            __sb.Append(BrideVipLvl);
            __sb.Append(",RoomName: ");
            // A null RoomName likewise prints as nothing after its label.
            __sb.Append(RoomName);
            __sb.Append(",MemberSexInfo: ");
            __sb.Append(MemberSexInfo);
            __sb.Append(",BridegroomTagId: ");
            __sb.Append(BridegroomTagId);
            __sb.Append(",BrideTagId: ");
            __sb.Append(BrideTagId);
            __sb.Append(",BridegroomSex: ");
            __sb.Append(BridegroomSex);
            __sb.Append(",BrideSex: ");
            __sb.Append(BrideSex);
            __sb.Append(",WeddingCardId: ");
            __sb.Append(WeddingCardId);
            __sb.Append(")");
            // The string shows current values only and has no round trip; nothing in the shown
            // code parses it back.
            return __sb.ToString();
        }

    }

}
