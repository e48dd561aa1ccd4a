/*
 * Serializes a Thrift request with three optional fields: an activity type, an activity subtype
 * and a byte index. Each setter stores its value and raises a flag in __isset. Write walks the
 * flags in id order, emitting the two enums as I32 fields 1 and 2 and the index as a Byte field 3.
 * Setting Type and Index but not SubType, for instance, writes fields 1 and 3 and skips 2.
 */
using Thrift.Protocol;

namespace IxbeLix
{
	[global::System.Serializable]
	public class CSGetActivityPrizeMsg : TBase
	{
		private GMActivityType _type;
		private GMActivitySubType _subType;
		private byte _index;

		/// <summary>
		/// Each field has its own flag, so any subset of the three can be sent. No member here
		/// clears a flag once it is raised.
		/// </summary>
		public Isset __isset;
		[global::System.Serializable]
		public struct Isset {
			public bool type;
			public bool subType;
			public bool index;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CSGetActivityPrizeMsg() {
		}

		public GMActivityType Type
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _type;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.type = true;
				this._type = value;
			}
		}

		public GMActivitySubType SubType
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _subType;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.subType = true;
				this._subType = value;
			}
		}

		public byte Index
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _index;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.index = true;
				this._index = value;
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read (TProtocol iprot)
		{
            ClientLog.Instance.LogError("This function is deleted.");
        }

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CSGetActivityPrizeMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.type) {
				field.Name = "type";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The cast sends the enum's underlying integer, so the numeric values of the
				// GMActivityType members are what the receiver sees.
				oprot.WriteI32((int)Type);
				oprot.WriteFieldEnd();
			}
			if (__isset.subType) {
				field.Name = "subType";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32((int)SubType);
				oprot.WriteFieldEnd();
			}
			if (__isset.index) {
				field.Name = "index";
				// The Byte type declared here must match the WriteByte call below. Pairing it with
				// a different writer would garble the encoded field.
				field.Type = TType.Byte;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Index);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}

}
