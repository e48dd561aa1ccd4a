/*
 * Defines the client's outgoing request messages as Thrift structs, each encoded through a
 * TProtocol by its Write method. Messages with fields store values behind properties whose setters
 * also raise a flag in the nested Isset struct. Write checks those flags, so only fields that were
 * assigned reach the output. Messages without fields encode an empty struct, so the message type
 * alone carries the request. Read in every class only logs an error through ClientLog, reads
 * nothing from the protocol and leaves the object unchanged.
 */
namespace IxbeLix
{
    #region Client to Server Messages

    /// <summary>
    /// A request with no fields. Write emits only the struct bracket and a field stop.
    /// </summary>
    [System.Serializable]
    public class CSPictureUploadTokenMsg : Thrift.Protocol.TBase // send: 上传图片请求下载Token协议(消息)
    {
        public CSPictureUploadTokenMsg() // 构造方法
        {
        }
        /// <summary>
        /// Nothing is consumed from iprot here, so no field or flag is ever filled by decoding.
        /// </summary>
        public void Read(Thrift.Protocol.TProtocol iprot)// 解码方法
        {
            ClientLog.Instance.LogError("This function is deleted."); // 协议进程被弃用时发生这样的事情
        }
        public void Write(Thrift.Protocol.TProtocol oprot)// 编码方法
        {
            // WriteStructBegin and WriteStructEnd must bracket everything written for this
            // message, with no field writes outside them.
            Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("CSPictureUploadTokenMsg"); // 编码消息结构体(名字)
            oprot.WriteStructBegin(struc);
            // The field stop is needed even with zero fields. A Thrift reader loops over fields
            // until it meets this marker, so leaving it out would make the reader take whatever
            // bytes follow as fields of this struct.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }

    [System.Serializable]
    public class CSPointOrderAppealMsg : Thrift.Protocol.TBase // send: 点券兑换商品订单申诉
    {
        /// <summary>
        /// Defaults to 0. A value of 0 that was never assigned is still left out of the output,
        /// because Write checks the flag and not the value.
        /// </summary>
        private long _orderId;
        /// <summary>
        /// The flags sit in a public field, so callers can set or clear them directly. Setting a
        /// flag without assigning a value would encode the default 0.
        /// </summary>
        public Isset __isset;


        public CSPointOrderAppealMsg() // 构造方法
        {
        }

        public long OrderId
        {
            get // 变量
            {
                return _orderId;
            }
            set // 变量
            {
                // Any assignment raises the flag, including 0. Once set, the flag is never cleared
                // by this class.
                __isset.orderId = true;
                this._orderId = value;
            }
        }


        public void Read(Thrift.Protocol.TProtocol iprot)// 解码方法
        {
            ClientLog.Instance.LogError("This function is deleted."); // 协议进程被弃用时发生这样的事情
        }

        public void Write(Thrift.Protocol.TProtocol oprot)// 编码方法
        {
            Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("CSPointOrderAppealMsg"); // 编码消息结构体(名字)
            oprot.WriteStructBegin(struc);
            Thrift.Protocol.TField field = new Thrift.Protocol.TField(); // 编码协议字段(名字, 类型, 编号)
            // Example: after OrderId = 42, the output is field ID 1 of type I64 holding 42, then
            // the stop. With no assignment, the output is only the stop.
            if (__isset.orderId)
            {
                field.Name = "orderId";
                field.Type = Thrift.Protocol.TType.I64;
                // The receiver matches the field by ID and type. Changing either value breaks
                // decoding of this field on the other end.
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                oprot.WriteI64(OrderId);
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        /// <summary>
        /// One bool per field. As a struct field it starts with every flag false, so a fresh
        /// message encodes no fields.
        /// </summary>
        [System.Serializable]
        public struct Isset
        {
            public bool orderId;
        }
    }

    [System.Serializable]
    public class CSPointOrderCheckMsg : Thrift.Protocol.TBase // send: 点券兑换商品订单验单
    {
        private long _orderId;
        /// <summary>
        /// Starts as null. Write skips the field while it is null, even if its flag is set.
        /// </summary>
        private string _checkCode;
        public Isset __isset;


        public CSPointOrderCheckMsg() // 构造方法
        {
        }

        public long OrderId
        {
            get // 变量
            {
                return _orderId;
            }
            set // 变量
            {
                __isset.orderId = true;
                this._orderId = value;
            }
        }

        public string CheckCode
        {
            get // 变量
            {
                return _checkCode;
            }
            set // 变量
            {
                __isset.checkCode = true;
                this._checkCode = value;
            }
        }


        public void Read(Thrift.Protocol.TProtocol iprot)// 解码方法
        {
            ClientLog.Instance.LogError("This function is deleted."); // 协议进程被弃用时发生这样的事情
        }

        public void Write(Thrift.Protocol.TProtocol oprot)// 编码方法
        {
            Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("CSPointOrderCheckMsg"); // 编码消息结构体(名字)
            oprot.WriteStructBegin(struc);
            // One TField instance is reused. Name, Type and ID are overwritten before each
            // WriteFieldBegin, so all three must be assigned for every field.
            Thrift.Protocol.TField field = new Thrift.Protocol.TField(); // 编码协议字段(名字, 类型, 编号)
            // Fields are written in ascending ID order, orderId before checkCode, and each is
            // independent of the other's flag.
            if (__isset.orderId)
            {
                field.Name = "orderId";
                field.Type = Thrift.Protocol.TType.I64;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                oprot.WriteI64(OrderId);
                oprot.WriteFieldEnd();
            }
            // Both tests must pass. Assigning CheckCode = null raises the flag, but the null test
            // skips the field, so null and never-assigned encode the same way. Example: OrderId =
            // 5 and CheckCode = "A1" write field 1 (I64 5) and then field 2 (String "A1"). With
            // only CheckCode assigned, field 1 is absent.
            if (CheckCode != null && __isset.checkCode)
            {
                field.Name = "checkCode";
                field.Type = Thrift.Protocol.TType.String;
                field.ID = 2;
                oprot.WriteFieldBegin(field);
                oprot.WriteString(CheckCode);
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        [System.Serializable]
        public struct Isset
        {
            public bool orderId;
            public bool checkCode;
        }
    }

    /// <summary>
    /// A request with no fields. Its encoding is an empty struct.
    /// </summary>
    [System.Serializable]
    public class CSPopLevelPrizedStatus : Thrift.Protocol.TBase // send: 请求手势等级通知状态
    {
        public CSPopLevelPrizedStatus() // 构造方法
        {
        }
        public void Read(Thrift.Protocol.TProtocol iprot)// 解码方法
        {
            ClientLog.Instance.LogError("This function is deleted."); // 协议进程被弃用时发生这样的事情
        }
        public void Write(Thrift.Protocol.TProtocol oprot)// 编码方法
        {
            Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("CSPopLevelPrizedStatus"); // 编码消息结构体(名字)
            oprot.WriteStructBegin(struc);
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }

    /// <summary>
    /// A request with no fields. Its encoding is an empty struct.
    /// </summary>
    [System.Serializable]
    public class CSPrepareDanceFinishMsg : Thrift.Protocol.TBase // send: 练习舞蹈单局结束
    {
        public CSPrepareDanceFinishMsg() // 构造方法
        {
        }
        public void Read(Thrift.Protocol.TProtocol iprot)// 解码方法
        {
            ClientLog.Instance.LogError("This function is deleted."); // 协议进程被弃用时发生这样的事情
        }
        public void Write(Thrift.Protocol.TProtocol oprot)// 编码方法
        {
            Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("CSPrepareDanceFinishMsg"); // 编码消息结构体(名字)
            oprot.WriteStructBegin(struc);
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }

    [System.Serializable]
    public class CSPrepareDanceStatusMsg : Thrift.Protocol.TBase // send: 练习舞蹈状态
    {
        /// <summary>
        /// A C# byte, so values range from 0 to 255. Like the other fields, it is encoded only
        /// after Status is assigned.
        /// </summary>
        private byte _status;
        public Isset __isset;


        public CSPrepareDanceStatusMsg() // 构造方法
        {
        }

        public byte Status
        {
            get // 变量
            {
                return _status;
            }
            set // 变量
            {
                __isset.status = true;
                this._status = value;
            }
        }


        public void Read(Thrift.Protocol.TProtocol iprot)// 解码方法
        {
            ClientLog.Instance.LogError("This function is deleted."); // 协议进程被弃用时发生这样的事情
        }

        public void Write(Thrift.Protocol.TProtocol oprot)// 编码方法
        {
            Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("CSPrepareDanceStatusMsg"); // 编码消息结构体(名字)
            oprot.WriteStructBegin(struc);
            Thrift.Protocol.TField field = new Thrift.Protocol.TField(); // 编码协议字段(名字, 类型, 编号)
            // Example: Status = 0 still raises the flag and writes field ID 1 of type Byte with 0.
            // A message whose Status was never assigned writes no field.
            if (__isset.status)
            {
                field.Name = "status";
                field.Type = Thrift.Protocol.TType.Byte;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                oprot.WriteByte(Status);
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        [System.Serializable]
        public struct Isset
        {
            public bool status;
        }
    }

    [System.Serializable]
    public class CSPurchaseTokenMsg : Thrift.Protocol.TBase // send: 购买商品token信息(预留)
    {
        /// <summary>
        /// These three strings are independent optional fields with IDs 1, 2 and 3. Any subset of
        /// them may be encoded.
        /// </summary>
        private string _token;
        private string _identifier;
        private string _transcationId;
        public Isset __isset;


        public CSPurchaseTokenMsg() // 构造方法
        {
        }

        public string Token
        {
            get // 变量
            {
                return _token;
            }
            set // 变量
            {
                __isset.token = true;
                this._token = value;
            }
        }

        public string Identifier
        {
            get // 变量
            {
                return _identifier;
            }
            set // 变量
            {
                __isset.identifier = true;
                this._identifier = value;
            }
        }

        public string TranscationId
        {
            get // 变量
            {
                return _transcationId;
            }
            set // 变量
            {
                __isset.transcationId = true;
                this._transcationId = value;
            }
        }


        public void Read(Thrift.Protocol.TProtocol iprot)// 解码方法
        {
            ClientLog.Instance.LogError("This function is deleted."); // 协议进程被弃用时发生这样的事情
        }

        public void Write(Thrift.Protocol.TProtocol oprot)// 编码方法
        {
            Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("CSPurchaseTokenMsg"); // 编码消息结构体(名字)
            oprot.WriteStructBegin(struc);
            Thrift.Protocol.TField field = new Thrift.Protocol.TField(); // 编码协议字段(名字, 类型, 编号)
            // Each string needs a raised flag and a non-null value. Example: Token = "t" with
            // Identifier = null writes only field 1, because the null Identifier is skipped
            // although its flag is set.
            if (Token != null && __isset.token)
            {
                field.Name = "token";
                field.Type = Thrift.Protocol.TType.String;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                oprot.WriteString(Token);
                oprot.WriteFieldEnd();
            }
            if (Identifier != null && __isset.identifier)
            {
                field.Name = "identifier";
                field.Type = Thrift.Protocol.TType.String;
                field.ID = 2;
                oprot.WriteFieldBegin(field);
                oprot.WriteString(Identifier);
                oprot.WriteFieldEnd();
            }
            // The field name is spelled transcationId, matching the property and the flag, and the
            // ID is 3.
            if (TranscationId != null && __isset.transcationId)
            {
                field.Name = "transcationId";
                field.Type = Thrift.Protocol.TType.String;
                field.ID = 3;
                oprot.WriteFieldBegin(field);
                oprot.WriteString(TranscationId);
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        [System.Serializable]
        public struct Isset
        {
            public bool token;
            public bool identifier;
            public bool transcationId;
        }
    }

    [System.Serializable]
    public class CSPutFavoriteAvatarsMsg : Thrift.Protocol.TBase // send: 更换偏好
    {
        /// <summary>
        /// The byte range is 0 to 255. Write encodes it as field 1 only after Index has been
        /// assigned.
        /// </summary>
        private byte _index;
        public Isset __isset;


        public CSPutFavoriteAvatarsMsg() // 构造方法
        {
        }

        public byte Index
        {
            get // 变量
            {
                return _index;
            }
            set // 变量
            {
                __isset.index = true;
                this._index = value;
            }
        }


        public void Read(Thrift.Protocol.TProtocol iprot)// 解码方法
        {
            ClientLog.Instance.LogError("This function is deleted."); // 协议进程被弃用时发生这样的事情
        }

        public void Write(Thrift.Protocol.TProtocol oprot)// 编码方法
        {
            Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("CSPutFavoriteAvatarsMsg"); // 编码消息结构体(名字)
            oprot.WriteStructBegin(struc);
            Thrift.Protocol.TField field = new Thrift.Protocol.TField(); // 编码协议字段(名字, 类型, 编号)
            // Example: Index = 2 writes field ID 1 of type Byte with 2, then the stop.
            if (__isset.index)
            {
                field.Name = "index";
                field.Type = Thrift.Protocol.TType.Byte;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                oprot.WriteByte(Index);
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        [System.Serializable]
        public struct Isset
        {
            public bool index;
        }
    }

    [System.Serializable]
    public class CSPutOnAvatarSuitMsg : Thrift.Protocol.TBase // send: 更换搜藏
    {
        /// <summary>
        /// The byte range is 0 to 255. It is encoded only after SuitId has been assigned.
        /// </summary>
        private byte _suitId;
        public Isset __isset;


        public CSPutOnAvatarSuitMsg() // 构造方法
        {
        }

        public byte SuitId
        {
            get // 变量
            {
                return _suitId;
            }
            set // 变量
            {
                __isset.suitId = true;
                this._suitId = value;
            }
        }


        public void Read(Thrift.Protocol.TProtocol iprot)// 解码方法
        {
            ClientLog.Instance.LogError("This function is deleted."); // 协议进程被弃用时发生这样的事情
        }

        public void Write(Thrift.Protocol.TProtocol oprot)// 编码方法
        {
            Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("CSPutOnAvatarSuitMsg"); // 编码消息结构体(名字)
            oprot.WriteStructBegin(struc);
            Thrift.Protocol.TField field = new Thrift.Protocol.TField(); // 编码协议字段(名字, 类型, 编号)
            // Example: SuitId = 0 is still written, because the flag and not the value decides.
            if (__isset.suitId)
            {
                field.Name = "suitId";
                field.Type = Thrift.Protocol.TType.Byte;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                oprot.WriteByte(SuitId);
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        [System.Serializable]
        public struct Isset
        {
            public bool suitId;
        }
    }

    [System.Serializable]
    public class CSPutOnBadge : Thrift.Protocol.TBase // send: 更换当前佩戴徽章
    {
        /// <summary>
        /// The setter stores the caller's list by reference. Items added or removed before Write
        /// are therefore reflected in the output.
        /// </summary>
        private System.Collections.Generic.List<short> _positions;
        public Isset __isset;


        public CSPutOnBadge() // 构造方法
        {
        }

        public System.Collections.Generic.List<short> Positions
        {
            get // 变量
            {
                return _positions;
            }
            set // 变量
            {
                __isset.positions = true;
                this._positions = value;
            }
        }


        public void Read(Thrift.Protocol.TProtocol iprot)// 解码方法
        {
            ClientLog.Instance.LogError("This function is deleted."); // 协议进程被弃用时发生这样的事情
        }

        public void Write(Thrift.Protocol.TProtocol oprot)// 编码方法
        {
            Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("CSPutOnBadge"); // 编码消息结构体(名字)
            oprot.WriteStructBegin(struc);
            Thrift.Protocol.TField field = new Thrift.Protocol.TField(); // 编码协议字段(名字, 类型, 编号)
            // A null list is skipped entirely. An empty, non-null list is still written, as a list
            // header with count 0 and no elements.
            if (Positions != null && __isset.positions)
            {
                field.Name = "positions";
                field.Type = Thrift.Protocol.TType.List;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                {
                    // The header declares the element type I16 and the element count taken from
                    // Positions.Count. The loop must then write exactly that many I16 values, or
                    // the reader will misparse the rest of the message.
                    oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.I16, Positions.Count));
                    // Example: Positions = [3, 7] writes a header with count 2 followed by 3 and
                    // 7. Changing the list during this loop makes List<T> throw
                    // InvalidOperationException.
                    foreach (short _iter53 in Positions)
                    {
                        oprot.WriteI16(_iter53);
                    }
                    // Closing the list before the field keeps the nesting order: field begin, list
                    // begin, elements, list end, field end.
                    oprot.WriteListEnd();
                }
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        /// <summary>
        /// A single flag covers the whole list, not each element in it.
        /// </summary>
        [System.Serializable]
        public struct Isset
        {
            public bool positions;
        }
    }
    #endregion
}
