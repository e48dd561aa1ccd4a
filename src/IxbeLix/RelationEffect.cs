using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	/// <summary>
	/// The lover effect shown between two players (A and B); TemplateId picks the loversavatar row.
	/// A pair sent without TemplateId has its effect removed.
	/// </summary>
	[Serializable]
	public class RelationEffect : TBase
	{
		private long _playerACharId;
		private long _playerBCharId;
		private int _templateId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool playerACharId;
			public bool playerBCharId;
			public bool templateId;
		}

		public long PlayerACharId
		{
			get
			{
				return this._playerACharId;
			}
			set
			{
				this.__isset.playerACharId = true;
				this._playerACharId = value;
			}
		}

		public long PlayerBCharId
		{
			get
			{
				return this._playerBCharId;
			}
			set
			{
				this.__isset.playerBCharId = true;
				this._playerBCharId = value;
			}
		}

		public int TemplateId
		{
			get
			{
				return this._templateId;
			}
			set
			{
				this.__isset.templateId = true;
				this._templateId = value;
			}
		}

		public RelationEffect()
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
						if (field.Type == TType.I64)
						{
							PlayerACharId = iprot.ReadI64();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I64)
						{
							PlayerBCharId = iprot.ReadI64();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							TemplateId = iprot.ReadI32();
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
			TStruct struc = new TStruct("RelationEffect");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.playerACharId)
			{
				field.Name = "playerACharId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(PlayerACharId);
				oprot.WriteFieldEnd();
			}
			if (__isset.playerBCharId)
			{
				field.Name = "playerBCharId";
				field.Type = TType.I64;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(PlayerBCharId);
				oprot.WriteFieldEnd();
			}
			if (__isset.templateId)
			{
				field.Name = "templateId";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(TemplateId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
