/*
 * Request message holding one optional byte version, serialized as a Thrift struct. Setting
 * Version marks __isset.version, and Write emits field 1 of type Byte only when that flag is set,
 * so a fresh instance writes just the stop marker. Read takes nothing from the protocol and only
 * logs an error.
 */
namespace IxbeLix
{
	using System;
	using System.Runtime.CompilerServices;
	using Thrift;
	using Thrift.Collections;
	using Thrift.Protocol;
	using Thrift.Transport;
	
	[Serializable]
	public class CSGetFirstRechargeInfoMsg : TBase
	{
		private byte _version;

		[Serializable]
		public struct Isset {
			public bool version;
		}

		public Isset __isset;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSGetFirstRechargeInfoMsg ()
		{
		}
		
		
		public byte Version
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _version;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Write checks the flag, not the value, so Version = 0 is still sent, while
                // leaving Version unset omits the field.
                __isset.version = true;
                this._version = value;
            }
		}

		#region Read/Write
        [MethodImpl(MethodImplOptions.NoInlining)]
		public void Read (TProtocol iprot)
		{
            ClientLog.Instance.LogError("This function is deleted.");
            return;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CSGetFirstRechargeInfoMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.version) {
				field.Name = "version";
				field.Type = TType.Byte;
				// Thrift readers match fields by id rather than name, so field id 1 is what
				// identifies version on the wire.
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Version);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		#endregion

        internal static bool AlwaysTrue()
        {
            return true;
        }

        internal static bool AlwaysFalse()
        {
            return false;
        }
	}
}
