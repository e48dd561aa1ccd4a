/*
 * Thrift struct holding an integer at ID 1, seven timing values at IDs 2 to 8, a list of answer
 * strings at ID 9 and two question strings at IDs 10 and 11. The timings are held as float but
 * travel as Thrift doubles, so Read narrows each one and Write widens it back. Every setter raises
 * its __isset flag, and Write sends only flagged fields; the list and the strings must also be
 * non-null. Read dispatches on field ID, taking a field only when its wire type matches and
 * skipping it otherwise.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class PrivityTest : TBase
{
	private int _privityTestUI;
	private float _readyTimeOne;
	private float _readyTimeTwo;
	private float _startTimeOne;
	private float _startTimeTwo;
	private float _finishTimeOne;
	private float _finishTimeTwo;
	private float _scoreRollTime;
	/// <summary>
	/// This is null until assigned or read. Read always replaces it with a new list rather than
	/// appending to an existing one.
	/// </summary>
	private List<string> _answers;
	private string _firestQuestion;
	private string _secondQuestion;

	/// <summary>
	/// All flags start false, and each one flips to true on the first assignment through its
	/// property, including assignments made by Read.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool privityTestUI;
		public bool readyTimeOne;
		public bool readyTimeTwo;
		public bool startTimeOne;
		public bool startTimeTwo;
		public bool finishTimeOne;
		public bool finishTimeTwo;
		public bool scoreRollTime;
		public bool answers;
		public bool firestQuestion;
		public bool secondQuestion;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public PrivityTest()
	{
	}

	public int PrivityTestUI
	{
		get { return _privityTestUI; }
		set { __isset.privityTestUI = true; _privityTestUI = value; }
	}

	public float ReadyTimeOne
	{
		get { return _readyTimeOne; }
		// The flag is set even for 0, so an explicitly zero time is still written.
		set { __isset.readyTimeOne = true; _readyTimeOne = value; }
	}

	public float ReadyTimeTwo
	{
		get { return _readyTimeTwo; }
		set { __isset.readyTimeTwo = true; _readyTimeTwo = value; }
	}

	public float StartTimeOne
	{
		get { return _startTimeOne; }
		set { __isset.startTimeOne = true; _startTimeOne = value; }
	}

	public float StartTimeTwo
	{
		get { return _startTimeTwo; }
		set { __isset.startTimeTwo = true; _startTimeTwo = value; }
	}

	public float FinishTimeOne
	{
		get { return _finishTimeOne; }
		set { __isset.finishTimeOne = true; _finishTimeOne = value; }
	}

	public float FinishTimeTwo
	{
		get { return _finishTimeTwo; }
		set { __isset.finishTimeTwo = true; _finishTimeTwo = value; }
	}

	public float ScoreRollTime
	{
		get { return _scoreRollTime; }
		set { __isset.scoreRollTime = true; _scoreRollTime = value; }
	}

	public List<string> Answers
	{
		get { return _answers; }
		set { __isset.answers = true; _answers = value; }
	}

	public string FirestQuestion
	{
		get { return _firestQuestion; }
		set { __isset.firestQuestion = true; _firestQuestion = value; }
	}

	public string SecondQuestion
	{
		get { return _secondQuestion; }
		set { __isset.secondQuestion = true; _secondQuestion = value; }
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
				if (field.Type == TType.I32)
				{
					PrivityTestUI = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				// Timings must arrive as Double. Any other type on these IDs, such as I32, is
				// skipped rather than converted.
				if (field.Type == TType.Double)
				{
					// Narrowing to float can lose precision: a double with more than about seven
					// significant digits is rounded, and that rounded value is what Write later
					// sends.
					ReadyTimeOne = (float)iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.Double)
				{
					ReadyTimeTwo = (float)iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.Double)
				{
					StartTimeOne = (float)iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.Double)
				{
					StartTimeTwo = (float)iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.Double)
				{
					FinishTimeOne = (float)iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.Double)
				{
					FinishTimeTwo = (float)iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.Double)
				{
					ScoreRollTime = (float)iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.List)
				{
					// The list is built in a local and assigned only after ReadListEnd, so if
					// reading fails midway, Answers keeps its previous value.
					List<string> _list0 = new List<string>();
					TList _tlist0 = iprot.ReadListBegin();
					// Reads exactly the header's count of strings. A count of 0 gives an empty,
					// non-null list, which Write will send as an empty list.
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						_list0.Add(iprot.ReadString());
					}
					iprot.ReadListEnd();
					Answers = _list0;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 10:
				if (field.Type == TType.String)
				{
					FirestQuestion = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 11:
				if (field.Type == TType.String)
				{
					SecondQuestion = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			default:
				TProtocolUtil.Skip(iprot, field.Type);
				// Unknown IDs are skipped by wire type, so extra fields from a sender are
				// tolerated.
				break;
			}
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("PrivityTest");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.privityTestUI)
		{
			field.Name = "privityTestUI";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PrivityTestUI);
			oprot.WriteFieldEnd();
		}
		if (__isset.readyTimeOne)
		{
			field.Name = "readyTimeOne";
			field.Type = TType.Double;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			// Widening float to double is exact, but a value read as 0.1 was narrowed to 0.1f, so
			// it is sent back as 0.100000001490116… rather than 0.1.
			oprot.WriteDouble(ReadyTimeOne);
			oprot.WriteFieldEnd();
		}
		if (__isset.readyTimeTwo)
		{
			field.Name = "readyTimeTwo";
			field.Type = TType.Double;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(ReadyTimeTwo);
			oprot.WriteFieldEnd();
		}
		if (__isset.startTimeOne)
		{
			field.Name = "startTimeOne";
			field.Type = TType.Double;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(StartTimeOne);
			oprot.WriteFieldEnd();
		}
		if (__isset.startTimeTwo)
		{
			field.Name = "startTimeTwo";
			field.Type = TType.Double;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(StartTimeTwo);
			oprot.WriteFieldEnd();
		}
		if (__isset.finishTimeOne)
		{
			field.Name = "finishTimeOne";
			field.Type = TType.Double;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(FinishTimeOne);
			oprot.WriteFieldEnd();
		}
		if (__isset.finishTimeTwo)
		{
			field.Name = "finishTimeTwo";
			field.Type = TType.Double;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(FinishTimeTwo);
			oprot.WriteFieldEnd();
		}
		if (__isset.scoreRollTime)
		{
			field.Name = "scoreRollTime";
			field.Type = TType.Double;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(ScoreRollTime);
			oprot.WriteFieldEnd();
		}
		// Answers needs both a non-null list and its flag. The list header carries the current
		// Count, taken once before the elements are written.
		if (Answers != null && __isset.answers)
		{
			field.Name = "answers";
			field.Type = TType.List;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.String, Answers.Count));
			foreach (string _iter1 in Answers)
			{
				oprot.WriteString(_iter1);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		// The string fields follow the same rule, so assigning null marks them as set but leaves
		// them off the wire.
		if (FirestQuestion != null && __isset.firestQuestion)
		{
			field.Name = "firestQuestion";
			field.Type = TType.String;
			field.ID = 10;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(FirestQuestion);
			oprot.WriteFieldEnd();
		}
		if (SecondQuestion != null && __isset.secondQuestion)
		{
			field.Name = "secondQuestion";
			field.Type = TType.String;
			field.ID = 11;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(SecondQuestion);
			oprot.WriteFieldEnd();
		}
		// The stop marker closes the struct, and fields are always written in ID order from 1 to
		// 11.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
