/*
 * Thrift struct holding two strings, a closed-box value and an open-box value, each with an
 * __isset flag raised by its setter. Read assigns field 1 or 2 only when it arrives as a string
 * and skips anything else. Write sends a field only when it is both flagged and non-null, then
 * writes the stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class PresentBoxIcon : TBase
{
	private string _boxClosed;
	private string _boxOpen;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool boxClosed;
		/// <summary>
		/// Each flag is set only through its property setter, and Read uses those setters too.
		/// </summary>
		public bool boxOpen;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public PresentBoxIcon()
	{
	}

	public string BoxClosed
	{
		get { return _boxClosed; }
		set { __isset.boxClosed = true; _boxClosed = value; }
	}

	public string BoxOpen
	{
		get { return _boxOpen; }
		set { __isset.boxOpen = true; _boxOpen = value; }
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
			// A known ID carrying an unexpected type is skipped, leaving the property and its flag
			// as they were.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.String)
				{
					BoxClosed = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.String)
				{
					BoxOpen = iprot.ReadString();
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
		TStruct struc = new TStruct("PresentBoxIcon");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Both conditions must hold, so calling a setter with null raises the flag but leaves the
		// field unsent.
		if (__isset.boxClosed && BoxClosed != null)
		{
			field.Name = "boxClosed";
			field.Type = TType.String;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(BoxClosed);
			oprot.WriteFieldEnd();
		}
		if (__isset.boxOpen && BoxOpen != null)
		{
			field.Name = "boxOpen";
			field.Type = TType.String;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(BoxOpen);
			oprot.WriteFieldEnd();
		}
		// The stop marker closes the struct after whichever of the two fields were written.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
