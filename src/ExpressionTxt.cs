/*
 * Stores nine integers and two strings as an eleven-field Thrift struct. Setters raise per-field
 * Isset flags. Read dispatches on field IDs 1 to 11 and assigns through those setters. Write emits
 * the flagged fields in ID order, followed by a stop marker. The two string fields are written
 * only when they are both flagged and non-null, while the nine integer fields depend on their flag
 * alone.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class ExpressionTxt : TBase
{
	private int _type;
	private string _szExpression;
	private int _groupID;
	private int _showWidth;
	private int _showHeight;
	private string _textureRes;
	private int _texWidth;
	private int _texHeight;
	private int _frameRate;
	private int _frameCount;
	private int __FrameIndex;

	/// <summary>
	/// On a new instance every flag starts false, because Isset is a struct of bools. A freshly
	/// constructed object therefore writes only the stop marker until some setter runs.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool type;
		public bool szExpression;
		public bool groupID;
		public bool showWidth;
		public bool showHeight;
		public bool textureRes;
		public bool texWidth;
		public bool texHeight;
		public bool frameRate;
		public bool frameCount;
		public bool _FrameIndex;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ExpressionTxt()
	{
	}

	public int Type
	{
		get { return _type; }
		set { __isset.type = true; _type = value; }
	}

	public string SzExpression
	{
		get { return _szExpression; }
		set { __isset.szExpression = true; _szExpression = value; }
	}

	public int GroupID
	{
		get { return _groupID; }
		set { __isset.groupID = true; _groupID = value; }
	}

	public int ShowWidth
	{
		get { return _showWidth; }
		set { __isset.showWidth = true; _showWidth = value; }
	}

	public int ShowHeight
	{
		get { return _showHeight; }
		set { __isset.showHeight = true; _showHeight = value; }
	}

	public string TextureRes
	{
		get { return _textureRes; }
		set { __isset.textureRes = true; _textureRes = value; }
	}

	public int TexWidth
	{
		get { return _texWidth; }
		set { __isset.texWidth = true; _texWidth = value; }
	}

	public int TexHeight
	{
		get { return _texHeight; }
		set { __isset.texHeight = true; _texHeight = value; }
	}

	public int FrameRate
	{
		get { return _frameRate; }
		set { __isset.frameRate = true; _frameRate = value; }
	}

	public int FrameCount
	{
		get { return _frameCount; }
		set { __isset.frameCount = true; _frameCount = value; }
	}

	/// <summary>
	/// Read matches this field by ID 11 and wire type, never by name, so a rename must keep the ID
	/// for old data to load into it.
	/// </summary>
	public int _FrameIndex
	{
		get { return __FrameIndex; }
		set { __isset._FrameIndex = true; __FrameIndex = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		while (true)
		{
			// The loop has no field count and stops only at the stop marker. If an ID appears
			// twice in the input, both copies are read and the later one wins.
			field = iprot.ReadFieldBegin();
			if (field.Type == TType.Stop)
			{
				break;
			}
			// Each case checks the wire type before reading. For instance, an ID 2 field that
			// arrives as I32 is skipped, and SzExpression keeps its old value and flag. IDs above
			// 11 fall to the default skip.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					Type = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.String)
				{
					// An empty string read here stays empty, not null, so Write sends it back out.
					SzExpression = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					GroupID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					ShowWidth = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					ShowHeight = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.String)
				{
					TextureRes = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.I32)
				{
					TexWidth = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.I32)
				{
					TexHeight = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.I32)
				{
					FrameRate = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 10:
				if (field.Type == TType.I32)
				{
					FrameCount = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 11:
				if (field.Type == TType.I32)
				{
					_FrameIndex = iprot.ReadI32();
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
		TStruct struc = new TStruct("ExpressionTxt");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Integer fields are written whenever they are flagged. A Type explicitly set to 0 goes
		// out, while a Type never set, also 0, does not, and a reader can tell the two apart by
		// its flag.
		if (__isset.type)
		{
			field.Name = "type";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Type);
			oprot.WriteFieldEnd();
		}
		// Setting SzExpression to null still raises its flag, but this test keeps field 2 off the
		// wire. A reader then leaves its own SzExpression untouched.
		if (SzExpression != null && __isset.szExpression)
		{
			field.Name = "szExpression";
			field.Type = TType.String;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(SzExpression);
			oprot.WriteFieldEnd();
		}
		if (__isset.groupID)
		{
			field.Name = "groupID";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(GroupID);
			oprot.WriteFieldEnd();
		}
		if (__isset.showWidth)
		{
			field.Name = "showWidth";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ShowWidth);
			oprot.WriteFieldEnd();
		}
		if (__isset.showHeight)
		{
			field.Name = "showHeight";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ShowHeight);
			oprot.WriteFieldEnd();
		}
		if (TextureRes != null && __isset.textureRes)
		{
			field.Name = "textureRes";
			field.Type = TType.String;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(TextureRes);
			oprot.WriteFieldEnd();
		}
		if (__isset.texWidth)
		{
			field.Name = "texWidth";
			field.Type = TType.I32;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TexWidth);
			oprot.WriteFieldEnd();
		}
		if (__isset.texHeight)
		{
			field.Name = "texHeight";
			field.Type = TType.I32;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TexHeight);
			oprot.WriteFieldEnd();
		}
		if (__isset.frameRate)
		{
			field.Name = "frameRate";
			field.Type = TType.I32;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(FrameRate);
			oprot.WriteFieldEnd();
		}
		if (__isset.frameCount)
		{
			field.Name = "frameCount";
			field.Type = TType.I32;
			field.ID = 10;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(FrameCount);
			oprot.WriteFieldEnd();
		}
		if (__isset._FrameIndex)
		{
			field.Name = "_FrameIndex";
			field.Type = TType.I32;
			field.ID = 11;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(_FrameIndex);
			oprot.WriteFieldEnd();
		}
		// WriteFieldStop must follow the last field. The Read loop ends only on a Stop-typed
		// field, so without it a reader would run on into whatever data follows.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
