using System.Text;
using Thrift.Protocol;

/// <summary>
/// Thrift struct for one line of the message text table: the text and its level.
/// </summary>
[System.Serializable]
public class MessageTxt : TBase
{
	private string _szMessage;
	private int _Level;
	public Isset __isset;

	public string SzMessage
	{
		get
		{
			return _szMessage;
		}
		set
		{
			__isset.szMessage = true;
			_szMessage = value;
		}
	}

	public int Level
	{
		get
		{
			return _Level;
		}
		set
		{
			__isset.Level = true;
			_Level = value;
		}
	}

	public void Read(TProtocol iprot)
	{
		iprot.ReadStructBegin();
		while (true)
		{
			TField tField = iprot.ReadFieldBegin();
			if (tField.Type == TType.Stop)
			{
				break;
			}
			switch (tField.ID)
			{
			case 1:
				if (tField.Type == TType.String)
				{
					SzMessage = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, tField.Type);
				}
				break;
			case 2:
				if (tField.Type == TType.I32)
				{
					Level = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, tField.Type);
				}
				break;
			default:
				TProtocolUtil.Skip(iprot, tField.Type);
				break;
			}
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("MessageTxt");
		oprot.WriteStructBegin(struc);
		TField field = default(TField);
		if (SzMessage != null && __isset.szMessage)
		{
			field.Name = "szMessage";
			field.Type = TType.String;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(SzMessage);
			oprot.WriteFieldEnd();
		}
		if (__isset.Level)
		{
			field.Name = "Level";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Level);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}

	public override string ToString()
	{
		StringBuilder stringBuilder = new StringBuilder("MessageTxt(");
		stringBuilder.Append("SzMessage: ");
		stringBuilder.Append(SzMessage);
		stringBuilder.Append(",Level: ");
		stringBuilder.Append(Level);
		stringBuilder.Append(")");
		return stringBuilder.ToString();
	}

	[System.Serializable]
	public struct Isset
	{
		public bool szMessage;
		public bool Level;
	}
}
