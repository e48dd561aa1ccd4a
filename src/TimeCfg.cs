/*
 * A Thrift struct with three optional timing values: one int and two floats. Read assigns each
 * value through its property, which turns on the matching isset flag. Write sends only the fields
 * whose flag is set, in id order 1 to 3, then the stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class TimeCfg : TBase
{
	private int _musicFadeout;
	private float _winAction;
	private float _curtaincall;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool musicFadeout;
		public bool winAction;
		public bool curtaincall;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public TimeCfg()
	{
	}

	public int MusicFadeout
	{
		get { return _musicFadeout; }
		// Any assignment, even of 0, marks the field for writing. A field left at its default 0
		// and never set is not written.
		set { __isset.musicFadeout = true; _musicFadeout = value; }
	}

	public float WinAction
	{
		get { return _winAction; }
		set { __isset.winAction = true; _winAction = value; }
	}

	public float Curtaincall
	{
		get { return _curtaincall; }
		set { __isset.curtaincall = true; _curtaincall = value; }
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
				// A field id that arrives with an unexpected wire type is skipped, and its
				// property and flag stay as they were.
				if (field.Type == TType.I32)
				{
					MusicFadeout = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.Double)
				{
					// The wire carries a double, which is narrowed to float here. Any precision
					// beyond float is lost on read.
					WinAction = (float)iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.Double)
				{
					Curtaincall = (float)iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Unknown field ids are skipped so that the rest of the struct still reads.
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
		TStruct struc = new TStruct("TimeCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.musicFadeout)
		{
			field.Name = "musicFadeout";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MusicFadeout);
			oprot.WriteFieldEnd();
		}
		if (__isset.winAction)
		{
			field.Name = "winAction";
			field.Type = TType.Double;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			// The float is widened back to double for the wire. A value that was read as a double
			// comes out as the float's exact value, not the double first received.
			oprot.WriteDouble(WinAction);
			oprot.WriteFieldEnd();
		}
		if (__isset.curtaincall)
		{
			field.Name = "curtaincall";
			field.Type = TType.Double;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(Curtaincall);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
