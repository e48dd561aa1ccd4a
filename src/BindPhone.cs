/*
 * Wraps a single optional message string as Thrift field 1. It is written only when set and
 * non-null, and read back only when the stream types it as a String.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class BindPhone : TBase
{
	private string _message;

	/// <summary>
	/// The flag stays true after Message is set to null, yet Write still omits the field in that
	/// case.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool message;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public BindPhone()
	{
	}

	public string Message
	{
		get { return _message; }
		set { __isset.message = true; _message = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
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
				// Any other type under ID 1 is skipped, so Message stays null and unflagged.
				if (field.Type == TType.String)
				{
					Message = iprot.ReadString();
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

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("BindPhone");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (Message != null && __isset.message)
		{
			field.Name = "message";
			field.Type = TType.String;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Message);
			oprot.WriteFieldEnd();
		}
		// Closes the field list; with no message set, the struct on the wire holds only this stop
		// marker.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
