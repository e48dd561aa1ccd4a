/*
 * Thrift struct of one int and four time values. Each property setter raises its flag in __isset.
 * Read fills the properties through those setters, so only fields that arrived are flagged, and
 * Write emits only flagged fields, in ID order 1 to 5. A field never assigned stays 0 and is left
 * out of the output, unlike a field that was set to 0.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class HeartBeat : TBase
{
	private int _heartBeatUI;
	private float _readyTime;
	private float _startTime;
	private float _middleTime;
	private float _finishTime;

	/// <summary>
	/// One flag per field, set only by the property setters and never cleared here; Write checks
	/// these flags and nothing else.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool heartBeatUI;
		public bool readyTime;
		public bool startTime;
		public bool middleTime;
		public bool finishTime;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public HeartBeat()
	{
	}

	public int HeartBeatUI
	{
		get { return _heartBeatUI; }
		set { __isset.heartBeatUI = true; _heartBeatUI = value; }
	}

	public float ReadyTime
	{
		get { return _readyTime; }
		set { __isset.readyTime = true; _readyTime = value; }
	}

	public float StartTime
	{
		get { return _startTime; }
		set { __isset.startTime = true; _startTime = value; }
	}

	public float MiddleTime
	{
		get { return _middleTime; }
		set { __isset.middleTime = true; _middleTime = value; }
	}

	public float FinishTime
	{
		get { return _finishTime; }
		set { __isset.finishTime = true; _finishTime = value; }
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
			// Field IDs and wire types here must match Write and the sender; a field whose type
			// differs, such as an I32 sent as ID 2, is skipped and its property stays unset.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					HeartBeatUI = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.Double)
				{
					// Times travel as doubles but are kept as float, so 0.1 becomes the float
					// nearest 0.1, and Write sends that float widened back rather than the double
					// that was read.
					ReadyTime = (float)iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.Double)
				{
					StartTime = (float)iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.Double)
				{
					MiddleTime = (float)iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.Double)
				{
					FinishTime = (float)iprot.ReadDouble();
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
		TStruct struc = new TStruct("HeartBeat");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Fields go out only if flagged, whatever their value: a ReadyTime assigned 0 is written,
		// and one never assigned is not.
		if (__isset.heartBeatUI)
		{
			field.Name = "heartBeatUI";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(HeartBeatUI);
			oprot.WriteFieldEnd();
		}
		if (__isset.readyTime)
		{
			field.Name = "readyTime";
			field.Type = TType.Double;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(ReadyTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.startTime)
		{
			field.Name = "startTime";
			field.Type = TType.Double;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(StartTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.middleTime)
		{
			field.Name = "middleTime";
			field.Type = TType.Double;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(MiddleTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.finishTime)
		{
			field.Name = "finishTime";
			field.Type = TType.Double;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(FinishTime);
			oprot.WriteFieldEnd();
		}
		// The stop marker ends the field list that Read loops over.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
