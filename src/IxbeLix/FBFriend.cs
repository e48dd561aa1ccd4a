/*
 * Pairs a 64-bit ID with a string ID and moves both through a Thrift protocol under field IDs 1
 * and 2. Setters raise the __isset flags, and Read assigns through the setters while skipping
 * mistyped or unknown fields. Write sends only flagged fields.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class FBFriend : TBase
	{
		private long _charId;
		private string _fbId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool charId;
			public bool fbId;
		}

		public long CharId
		{
			get
			{
				return this._charId;
			}
			set
			{
				this.__isset.charId = true;
				this._charId = value;
			}
		}

		public string FbId
		{
			get
			{
				return this._fbId;
			}
			set
			{
				this.__isset.fbId = true;
				this._fbId = value;
			}
		}

		public FBFriend()
		{
		}

		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			// The loop stops only at the Stop marker that Write appends.
			while (true)
			{
				field = iprot.ReadFieldBegin();
				if (field.Type == TType.Stop)
				{
					break;
				}
				switch (field.ID)
				{
					case 1:
						if (field.Type == TType.I64)
						{
							CharId = iprot.ReadI64();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.String)
						{
							FbId = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					default:
						TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("FBFriend");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// CharId is written whenever it is flagged, even when it is 0.
			if (__isset.charId)
			{
				field.Name = "charId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(CharId);
				oprot.WriteFieldEnd();
			}
			// An FbId set to null keeps its flag but is not written, so Read on the other side
			// sees it as absent and leaves its own value unchanged.
			if (FbId != null && __isset.fbId)
			{
				field.Name = "fbId";
				field.Type = TType.String;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(FbId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
