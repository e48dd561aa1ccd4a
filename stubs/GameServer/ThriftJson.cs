// Part of the plain stand-in of the game's server: turns a readable description of Thrift fields into the
// Thrift binary encoding (the server's replies and the data tables), and the binary encoding back into text
// (the log of each client message). A description is a list of fields {"id", "type", "value"}: type is bool,
// byte, i16, i32, i64, double, string, struct (value: a list of fields), list or set (with "elem", the element
// type; value: a list), map (with "key" and "val"; value: a list of [key, value] pairs); a string whose value is a
// list of fields is a binary field that holds that struct's Thrift bytes (FuncParam.Param). A data file described
// as { "lzma": [fields] } is packed as the client's SevenZipUtility.DecompressData reads it: the 6-byte marker of
// CommonHeader.LZMA_HEADER_CONTENT, the 5 LZMA property bytes, the 8-byte length of the Thrift bytes, the LZMA stream.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.Json;
using SharpCompress.Compressors.LZMA;
using Thrift.Protocol;
using Thrift.Transport;

public static class ThriftJson
{
	static readonly Dictionary<string, TType> Types = new Dictionary<string, TType>
	{
		{ "bool", TType.Bool }, { "byte", TType.Byte }, { "i16", TType.I16 }, { "i32", TType.I32 }, { "i64", TType.I64 },
		{ "double", TType.Double }, { "string", TType.String }, { "struct", TType.Struct }, { "list", TType.List },
		{ "set", TType.Set }, { "map", TType.Map },
	};

	public static byte[] Encode(JsonElement fields)
	{
		TMemoryBuffer buffer = new TMemoryBuffer();
		WriteStruct(new TBinaryProtocol(buffer), fields);
		return buffer.GetBuffer();
	}

	public static byte[] EncodeFile(JsonElement description)
	{
		if (description.ValueKind != JsonValueKind.Object)
		{
			return Encode(description);
		}
		byte[] plain = Encode(description.GetProperty("lzma"));
		MemoryStream packed = new MemoryStream();
		packed.Write(new byte[] { 100, 168, 210, 99, 88, 66 }, 0, 6);
		MemoryStream stream = new MemoryStream();
		using (LzmaStream lzma = LzmaStream.Create(LzmaEncoderProperties.Default, false, stream))
		{
			packed.Write(lzma.Properties, 0, lzma.Properties.Length);
			lzma.Write(plain, 0, plain.Length);
		}
		packed.Write(BitConverter.GetBytes((long)plain.Length), 0, 8);
		byte[] body = stream.ToArray();
		packed.Write(body, 0, body.Length);
		return packed.ToArray();
	}

	static TType TypeOf(JsonElement e, string name)
	{
		string type = e.GetProperty(name).GetString();
		if (!Types.TryGetValue(type, out TType t))
		{
			throw new FormatException("unknown Thrift type " + type);
		}
		return t;
	}

	static void WriteStruct(TProtocol p, JsonElement fields)
	{
		p.WriteStructBegin(new TStruct());
		foreach (JsonElement f in fields.EnumerateArray())
		{
			TType type = TypeOf(f, "type");
			p.WriteFieldBegin(new TField { ID = f.GetProperty("id").GetInt16(), Type = type });
			WriteValue(p, type, f, f.GetProperty("value"));
			p.WriteFieldEnd();
		}
		p.WriteFieldStop();
		p.WriteStructEnd();
	}

	static void WriteValue(TProtocol p, TType type, JsonElement desc, JsonElement v)
	{
		switch (type)
		{
			case TType.Bool: p.WriteBool(v.GetBoolean()); break;
			case TType.Byte: p.WriteByte(unchecked((byte)v.GetInt32())); break;
			case TType.I16: p.WriteI16(v.GetInt16()); break;
			case TType.I32: p.WriteI32(v.GetInt32()); break;
			case TType.I64: p.WriteI64(v.GetInt64()); break;
			case TType.Double: p.WriteDouble(v.GetDouble()); break;
			case TType.String: if (v.ValueKind == JsonValueKind.Array) p.WriteBinary(Encode(v)); else p.WriteString(v.GetString()); break;
			case TType.Struct: WriteStruct(p, v); break;
			case TType.List:
			case TType.Set:
				TType elem = TypeOf(desc, "elem");
				JsonElement elemDesc = desc.TryGetProperty("of", out JsonElement of) ? of : desc;
				if (type == TType.List) p.WriteListBegin(new TList(elem, v.GetArrayLength()));
				else p.WriteSetBegin(new TSet(elem, v.GetArrayLength()));
				foreach (JsonElement e in v.EnumerateArray())
				{
					WriteValue(p, elem, elemDesc, e);
				}
				if (type == TType.List) p.WriteListEnd(); else p.WriteSetEnd();
				break;
			case TType.Map:
				TType key = TypeOf(desc, "key"), val = TypeOf(desc, "val");
				p.WriteMapBegin(new TMap(key, val, v.GetArrayLength()));
				foreach (JsonElement pair in v.EnumerateArray())
				{
					WriteValue(p, key, desc, pair[0]);
					WriteValue(p, val, desc, pair[1]);
				}
				p.WriteMapEnd();
				break;
		}
	}

	public static string Describe(byte[] body, int offset)
	{
		byte[] bytes = new byte[body.Length - offset];
		Array.Copy(body, offset, bytes, 0, bytes.Length);
		StringBuilder text = new StringBuilder();
		try
		{
			DescribeStruct(new TBinaryProtocol(new TMemoryBuffer(bytes)), text);
		}
		catch (Exception e)
		{
			text.Append(" <" + e.Message + ">");
		}
		return text.ToString();
	}

	static void DescribeStruct(TProtocol p, StringBuilder text)
	{
		text.Append('{');
		p.ReadStructBegin();
		for (TField f = p.ReadFieldBegin(); f.Type != TType.Stop; f = p.ReadFieldBegin())
		{
			text.Append(' ').Append(f.ID).Append(':');
			DescribeValue(p, f.Type, text);
			p.ReadFieldEnd();
		}
		p.ReadStructEnd();
		text.Append(" }");
	}

	static void DescribeValue(TProtocol p, TType type, StringBuilder text)
	{
		switch (type)
		{
			case TType.Bool: text.Append(p.ReadBool()); break;
			case TType.Byte: text.Append(p.ReadByte()); break;
			case TType.I16: text.Append(p.ReadI16()); break;
			case TType.I32: text.Append(p.ReadI32()); break;
			case TType.I64: text.Append(p.ReadI64()); break;
			case TType.Double: text.Append(p.ReadDouble()); break;
			case TType.String: text.Append('"').Append(p.ReadString()).Append('"'); break;
			case TType.Struct: DescribeStruct(p, text); break;
			case TType.List:
			case TType.Set:
				TList list = type == TType.List ? p.ReadListBegin() : ToList(p.ReadSetBegin());
				text.Append('[');
				for (int i = 0; i < list.Count; i++)
				{
					text.Append(i == 0 ? "" : ",");
					DescribeValue(p, list.ElementType, text);
				}
				text.Append(']');
				break;
			case TType.Map:
				TMap map = p.ReadMapBegin();
				text.Append('{');
				for (int i = 0; i < map.Count; i++)
				{
					text.Append(i == 0 ? "" : ",");
					DescribeValue(p, map.KeyType, text);
					text.Append("=>");
					DescribeValue(p, map.ValueType, text);
				}
				text.Append('}');
				break;
			default: throw new FormatException("unknown Thrift type " + type);
		}
	}

	static TList ToList(TSet set)
	{
		return new TList(set.ElementType, set.Count);
	}
}
