/*
 * Decodes a list of 32-bit task IDs and two further 32-bit integers from a Thrift struct. Read
 * loops over field headers until Stop and fills RandTaskIds element by element, using the count
 * from the list header. It assigns the two scalars through properties that also set their __isset
 * flags. The loop variables are declared once at the top of Read and reused on each pass.
 */
namespace IxbeLix
{
    [System.Serializable] 
    public class SCImproviseRandTasks : Thrift.Protocol.TBase
    {
        /// <summary>
        /// Null until field 1 is read or the property is assigned, so code using it should check
        /// __isset.randTaskIds or null first.
        /// </summary>
        private System.Collections.Generic.List<int> _randTaskIds;
        private int _choicedTaskId;
        private int _perfPrizeCoupon;
        
        public SCImproviseRandTasks()
        {
        }
        
        public System.Collections.Generic.List<int> RandTaskIds
        {
            get
            {
                return this._randTaskIds;
            }
            set
            {
                // Only the reference is stored; the flag says that a list was assigned, not that
                // it holds any elements.
                this.__isset.randTaskIds = true;
                this._randTaskIds = value;
            }
        }
        public int ChoicedTaskId
        {
            get
            {
                return this._choicedTaskId;
            }
            set
            {
                this.__isset.choicedTaskId = true;
                this._choicedTaskId = value;
            }
        }
        
        public int PerfPrizeCoupon
        {
            get
            {
                return this._perfPrizeCoupon;
            }
            set
            {
                this.__isset.perfPrizeCoupon = true;
                this._perfPrizeCoupon = value;
            }
        }
        public Isset __isset;
        [System.Serializable]
        public struct Isset
        {
            public bool randTaskIds;
            public bool choicedTaskId;
            public bool perfPrizeCoupon;
        }
        
        public void Read (Thrift.Protocol.TProtocol iprot)
        {
            // These locals serve only the list case. They are declared outside the loop, but
            // ReadListBegin and the for statement set them again each time field 1 is read.
            Thrift.Protocol.TList _list45;
            Thrift.Protocol.TField field;
            int _i47;
            int _elem47;
            iprot.ReadStructBegin();
            while (true)
            {
                field = iprot.ReadFieldBegin();
                if( field.Type == Thrift.Protocol.TType.Stop )
                {
                    break;
                }
                switch( field.ID )
                {
                    case 1:
                        if (field.Type == Thrift.Protocol.TType.List)
                        {
                            // Each field 1 builds a fresh list, so if that ID came twice only the
                            // later list survives, without the earlier elements.
                            RandTaskIds = new System.Collections.Generic.List<int>();
                            _list45 = iprot.ReadListBegin();
                            // For a header count of 4, four ReadI32 calls follow and the list ends
                            // with four entries in stream order; a count of 0 leaves it empty.
                            for (_i47 = 0; _i47 < _list45.Count; ++_i47)
                            {
                                _elem47 = 0;
                                _elem47 = iprot.ReadI32();
                                RandTaskIds.Add(_elem47);
                            }
                            // ReadListEnd must follow the last element so the protocol leaves the
                            // list before the next ReadFieldEnd.
                            iprot.ReadListEnd();
                        }
                        else
                        {
                            Thrift.Protocol.TProtocolUtil.Skip( iprot, field.Type );
                        }
                        break;
                    case 2:
                        if( field.Type == Thrift.Protocol.TType.I32 )
                        {
                            ChoicedTaskId = iprot.ReadI32();
                        }
                        else
                        {
                            Thrift.Protocol.TProtocolUtil.Skip( iprot, field.Type );
                        }
                        break;
                    case 3:
                        if( field.Type == Thrift.Protocol.TType.I32 )
                        {
                            PerfPrizeCoupon = iprot.ReadI32();
                        }
                        else
                        {
                            Thrift.Protocol.TProtocolUtil.Skip( iprot, field.Type );
                        }
                        break;
                    default:
                        Thrift.Protocol.TProtocolUtil.Skip( iprot, field.Type );
                        break;
                }
                iprot.ReadFieldEnd();
            }
            iprot.ReadStructEnd();
        }
        
		public void Write (Thrift.Protocol.TProtocol oprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
