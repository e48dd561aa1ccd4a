/*
 * Decodes and encodes one animation key frame as a Thrift struct of 17 fields. These are an enum
 * style read from I32, an int time, a bool, and fourteen strings: thirteen parameters plus a
 * resource. Each property setter marks its __isset flag, and Read assigns only through the
 * setters, so the flags record exactly which fields arrived with the expected type. Write walks
 * the fields in ID order and emits a field when its flag is set and, for strings, its value is
 * non-null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class AnimationKeyFrame : TBase
{
	/// <summary>
	/// Held as the enum type but carried as I32; the cast in Read accepts any int, including ones
	/// that no named member has.
	/// </summary>
	private Legacy26.EKeyFrameStyle _style;
	private string _param0;
	private string _param1;
	/// <summary>
	/// Carried as I32, so unlike the time in AnimListTabLine, no float conversion happens.
	/// </summary>
	private int _time;
	private bool _playWhenBreak;
	private string _param2;
	private string _param3;
	private string _param4;
	private string _param5;
	private string _param6;
	private string _param7;
	private string _param8;
	private string _param9;
	private string _param10;
	/// <summary>
	/// Param12 is declared before Param11 and keeps that order in the wire IDs: Param12 is field 15
	/// and Param11 is field 16.
	/// </summary>
	private string _param12;
	private string _param11;
	private string _resource;

	/// <summary>
	/// Write consults these flags rather than the values. A flag set by hand with no value assigned
	/// writes 0 or false, or nothing for a string, since null strings are skipped.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool style;
		public bool param0;
		public bool param1;
		public bool time;
		public bool playWhenBreak;
		public bool param2;
		public bool param3;
		public bool param4;
		public bool param5;
		public bool param6;
		public bool param7;
		public bool param8;
		public bool param9;
		public bool param10;
		public bool param12;
		public bool param11;
		public bool resource;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public AnimationKeyFrame()
	{
	}

	/// <summary>
	/// Every setter below follows the same rule: any assignment, even of a default value, marks the
	/// field as set for Write.
	/// </summary>
	public Legacy26.EKeyFrameStyle Style
	{
		get { return _style; }
		set { __isset.style = true; _style = value; }
	}

	public string Param0
	{
		get { return _param0; }
		set { __isset.param0 = true; _param0 = value; }
	}

	public string Param1
	{
		get { return _param1; }
		set { __isset.param1 = true; _param1 = value; }
	}

	public int Time
	{
		get { return _time; }
		set { __isset.time = true; _time = value; }
	}

	public bool PlayWhenBreak
	{
		get { return _playWhenBreak; }
		set { __isset.playWhenBreak = true; _playWhenBreak = value; }
	}

	public string Param2
	{
		get { return _param2; }
		set { __isset.param2 = true; _param2 = value; }
	}

	public string Param3
	{
		get { return _param3; }
		set { __isset.param3 = true; _param3 = value; }
	}

	public string Param4
	{
		get { return _param4; }
		set { __isset.param4 = true; _param4 = value; }
	}

	public string Param5
	{
		get { return _param5; }
		set { __isset.param5 = true; _param5 = value; }
	}

	public string Param6
	{
		get { return _param6; }
		set { __isset.param6 = true; _param6 = value; }
	}

	public string Param7
	{
		get { return _param7; }
		set { __isset.param7 = true; _param7 = value; }
	}

	public string Param8
	{
		get { return _param8; }
		set { __isset.param8 = true; _param8 = value; }
	}

	public string Param9
	{
		get { return _param9; }
		set { __isset.param9 = true; _param9 = value; }
	}

	public string Param10
	{
		get { return _param10; }
		set { __isset.param10 = true; _param10 = value; }
	}

	public string Param12
	{
		get { return _param12; }
		set { __isset.param12 = true; _param12 = value; }
	}

	public string Param11
	{
		get { return _param11; }
		set { __isset.param11 = true; _param11 = value; }
	}

	public string Resource
	{
		get { return _resource; }
		set { __isset.resource = true; _resource = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		// The field variable is reused on each pass; only its Type and ID steer the switch.
		TField field;
		iprot.ReadStructBegin();
		while (true)
		{
			field = iprot.ReadFieldBegin();
			if (field.Type == TType.Stop)
			{
				break;
			}
			// IDs map to properties by number, not by name. 1 is Style, 2 and 3 are Param0 and
			// Param1, 4 is Time, 5 is PlayWhenBreak, 6 to 14 are Param2 to Param10, 15 is Param12,
			// 16 is Param11 and 17 is Resource.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					// The cast keeps any int, so a wire value of 99 is stored as is, and Write
					// sends 99 back unchanged.
					Style = (Legacy26.EKeyFrameStyle)iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.String)
				{
					Param0 = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.String)
				{
					Param1 = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					Time = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.Bool)
				{
					// A field 5 whose type is not Bool is skipped, leaving PlayWhenBreak false
					// unless it was set earlier.
					PlayWhenBreak = iprot.ReadBool();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.String)
				{
					Param2 = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.String)
				{
					Param3 = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.String)
				{
					Param4 = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.String)
				{
					Param5 = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 10:
				if (field.Type == TType.String)
				{
					Param6 = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 11:
				if (field.Type == TType.String)
				{
					Param7 = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 12:
				if (field.Type == TType.String)
				{
					Param8 = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 13:
				if (field.Type == TType.String)
				{
					Param9 = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 14:
				if (field.Type == TType.String)
				{
					Param10 = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 15:
				if (field.Type == TType.String)
				{
					// Field 15 fills Param12, and this must stay in step with the ID 15 that Write
					// uses for Param12.
					Param12 = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Field 16 belongs to Param11, matching the ID Write uses for it.
			case 16:
				if (field.Type == TType.String)
				{
					Param11 = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 17:
				if (field.Type == TType.String)
				{
					Resource = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// IDs outside 1 to 17 are skipped whole, so the stream stays aligned for the next
			// field.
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
		TStruct struc = new TStruct("AnimationKeyFrame");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Fields go out in ID order 1 to 17; fields that are not strings need only their flag.
		if (__isset.style)
		{
			field.Name = "style";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			// The enum goes out as its underlying int, the inverse of the cast in Read.
			oprot.WriteI32((int)Style);
			oprot.WriteFieldEnd();
		}
		// Both checks must hold. A Param0 set to null through the property is flagged yet not
		// written, so a reader then sees field 2 as absent.
		if (Param0 != null && __isset.param0)
		{
			field.Name = "param0";
			field.Type = TType.String;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Param0);
			oprot.WriteFieldEnd();
		}
		if (Param1 != null && __isset.param1)
		{
			field.Name = "param1";
			field.Type = TType.String;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Param1);
			oprot.WriteFieldEnd();
		}
		if (__isset.time)
		{
			field.Name = "time";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			// Time is written as I32 with no conversion, so it round-trips exactly.
			oprot.WriteI32(Time);
			oprot.WriteFieldEnd();
		}
		if (__isset.playWhenBreak)
		{
			field.Name = "playWhenBreak";
			field.Type = TType.Bool;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			// A flagged false is still written, so an explicit false stays distinct from an absent
			// field.
			oprot.WriteBool(PlayWhenBreak);
			oprot.WriteFieldEnd();
		}
		if (Param2 != null && __isset.param2)
		{
			field.Name = "param2";
			field.Type = TType.String;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Param2);
			oprot.WriteFieldEnd();
		}
		if (Param3 != null && __isset.param3)
		{
			field.Name = "param3";
			field.Type = TType.String;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Param3);
			oprot.WriteFieldEnd();
		}
		if (Param4 != null && __isset.param4)
		{
			field.Name = "param4";
			field.Type = TType.String;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Param4);
			oprot.WriteFieldEnd();
		}
		if (Param5 != null && __isset.param5)
		{
			field.Name = "param5";
			field.Type = TType.String;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Param5);
			oprot.WriteFieldEnd();
		}
		if (Param6 != null && __isset.param6)
		{
			field.Name = "param6";
			field.Type = TType.String;
			field.ID = 10;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Param6);
			oprot.WriteFieldEnd();
		}
		if (Param7 != null && __isset.param7)
		{
			field.Name = "param7";
			field.Type = TType.String;
			field.ID = 11;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Param7);
			oprot.WriteFieldEnd();
		}
		if (Param8 != null && __isset.param8)
		{
			field.Name = "param8";
			field.Type = TType.String;
			field.ID = 12;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Param8);
			oprot.WriteFieldEnd();
		}
		if (Param9 != null && __isset.param9)
		{
			field.Name = "param9";
			field.Type = TType.String;
			field.ID = 13;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Param9);
			oprot.WriteFieldEnd();
		}
		if (Param10 != null && __isset.param10)
		{
			field.Name = "param10";
			field.Type = TType.String;
			field.ID = 14;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Param10);
			oprot.WriteFieldEnd();
		}
		// Param12 goes out as field 15, ahead of Param11 as field 16, matching Read.
		if (Param12 != null && __isset.param12)
		{
			field.Name = "param12";
			field.Type = TType.String;
			field.ID = 15;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Param12);
			oprot.WriteFieldEnd();
		}
		if (Param11 != null && __isset.param11)
		{
			field.Name = "param11";
			field.Type = TType.String;
			field.ID = 16;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Param11);
			oprot.WriteFieldEnd();
		}
		// Resource, field 17, is the last field before the stop marker.
		if (Resource != null && __isset.resource)
		{
			field.Name = "resource";
			field.Type = TType.String;
			field.ID = 17;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Resource);
			oprot.WriteFieldEnd();
		}
		// The stop marker is what ends Read's loop on the receiving side.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
