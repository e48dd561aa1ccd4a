/*
 * Builds a client-to-server Thrift struct with two optional numbers, a 16-bit version and a 32-bit
 * show version. Each setter marks its flag in __isset. Write emits version as field 1 (I16) and
 * showVersion as field 2 (I32) only for the flags that are set, then the stop marker. With neither
 * property assigned, it writes an empty struct. Read only logs an error.
 */
using System;
using System.Runtime.CompilerServices;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace IxbeLix
{
    /// <summary>
    /// 请求招财猫界面
    /// </summary>
    [Serializable]
    public class CSLuckCatPanelMsg : TBase
    {
        private short _version;
        private int _showVersion;
        public Isset __isset;
        
        [Serializable]
        public struct Isset {
            public bool version;
            public bool showVersion;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSLuckCatPanelMsg() {
        }

        public short Version {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _version;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                __isset.version = true;
                this._version = value;
            }
        }

        public int ShowVersion {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _showVersion;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                __isset.showVersion = true;
                this._showVersion = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Read (TProtocol iprot) {
			ClientLog.Instance.LogError("This function is deleted.");
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Write(TProtocol oprot) {
            TStruct struc = new TStruct("CSLuckCatPanelMsg");
			oprot.WriteStructBegin(struc);
			// The same TField object is reused for both fields; its name, type and id are all
			// reassigned before the second WriteFieldBegin.
			TField version_field = new TField();
			if (__isset.version) {
				version_field.Name = "version";
				version_field.Type = TType.I16;
				version_field.ID = 1;
				oprot.WriteFieldBegin(version_field);
				oprot.WriteI16(Version);
				oprot.WriteFieldEnd();
			}
			// This check is independent of the first, so either field, both or neither may be
			// sent; for example, setting only ShowVersion = 5 yields just field 2.
			if (__isset.showVersion) {
				version_field.Name = "showVersion";
				version_field.Type = TType.I32;
				version_field.ID = 2;
				oprot.WriteFieldBegin(version_field);
				oprot.WriteI32(ShowVersion);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
        }
    }
}
