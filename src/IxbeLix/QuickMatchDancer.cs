/*
 * Wraps a single nested PlayerBaseInfo and serializes it as field 1 of a Thrift struct, delegating
 * the inner fields to PlayerBaseInfo's own Read and Write.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class QuickMatchDancer : TBase
	{
		private PlayerBaseInfo _playerBaseInfo;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool playerBaseInfo;
		}

		public PlayerBaseInfo PlayerBaseInfo
		{
			get
			{
				return this._playerBaseInfo;
			}
			set
			{
				this.__isset.playerBaseInfo = true;
				this._playerBaseInfo = value;
			}
		}

		public QuickMatchDancer()
		{
		}

		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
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
						if (field.Type == TType.Struct)
						{
							// A fresh PlayerBaseInfo is created before reading, so no values from
							// an earlier read carry over; a field 1 of a non-Struct type is
							// skipped instead.
							PlayerBaseInfo = new PlayerBaseInfo();
							PlayerBaseInfo.Read(iprot);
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
			TStruct struc = new TStruct("QuickMatchDancer");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Both the flag and a non-null value are needed; assigning null sets the flag, yet the
			// field is still left out.
			if (PlayerBaseInfo != null && __isset.playerBaseInfo)
			{
				field.Name = "playerBaseInfo";
				field.Type = TType.Struct;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				PlayerBaseInfo.Write(oprot);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
