/*
 * Holds three optional integers and two optional integer lists and converts them to and from
 * Thrift field ids 1 to 5. The setters mark presence in `__isset`. `Read` builds each list
 * completely before assigning it. `Write` sends a field only when its flag is raised, and for the
 * lists only when the reference is also non-null. The list properties share references with
 * callers, so changes made to a list after it is assigned are what `Write` later sends.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class SpecialInputArray : TBase
	{
		private int _musicID;
		private int _level;
		private int _starLevel;
		/// <summary>
		/// The getter returns the same list instance that was set or read, not a copy, and the
		/// setter stores the caller's instance as given.
		/// </summary>
		private List<int> _photoConstitute;
		private List<int> _bOSSSkillPosition;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool musicID;
			public bool level;
			public bool starLevel;
			public bool photoConstitute;
			public bool bOSSSkillPosition;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SpecialInputArray()
		{
		}

		public int MusicID
		{
			get { return _musicID; }
			set { __isset.musicID = true; _musicID = value; }
		}

		public int Level
		{
			get { return _level; }
			set { __isset.level = true; _level = value; }
		}

		public int StarLevel
		{
			get { return _starLevel; }
			set { __isset.starLevel = true; _starLevel = value; }
		}

		/// <summary>
		/// Assigning null still raises the flag. `Write` then skips the field because of its null
		/// check.
		/// </summary>
		public List<int> PhotoConstitute
		{
			get { return _photoConstitute; }
			set { __isset.photoConstitute = true; _photoConstitute = value; }
		}

		public List<int> BOSSSkillPosition
		{
			get { return _bOSSSkillPosition; }
			set { __isset.bOSSSkillPosition = true; _bOSSSkillPosition = value; }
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
						MusicID = iprot.ReadI32();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 2:
					if (field.Type == TType.I32)
					{
						Level = iprot.ReadI32();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 3:
					if (field.Type == TType.I32)
					{
						StarLevel = iprot.ReadI32();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 4:
					if (field.Type == TType.List)
					{
						// The list is filled in a local variable and assigned only after
						// `ReadListEnd`. If reading fails partway, the property keeps its previous
						// list.
						List<int> _list0 = new List<int>();
						TList _tlist0 = iprot.ReadListBegin();
						// The loop runs for the element count given in the list header. A count of
						// 0 yields an empty list that is still assigned and flagged.
						for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
						{
							// Each element is read as `I32` without checking the header's element
							// type, so the sender must use `I32` for this field.
							_list0.Add(iprot.ReadI32());
						}
						iprot.ReadListEnd();
						PhotoConstitute = _list0;
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 5:
					if (field.Type == TType.List)
					{
						List<int> _list1 = new List<int>();
						TList _tlist1 = iprot.ReadListBegin();
						for (int _i1 = 0; _i1 < _tlist1.Count; ++_i1)
						{
							_list1.Add(iprot.ReadI32());
						}
						iprot.ReadListEnd();
						BOSSSkillPosition = _list1;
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
			TStruct struc = new TStruct("SpecialInputArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.musicID)
			{
				field.Name = "musicID";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(MusicID);
				oprot.WriteFieldEnd();
			}
			if (__isset.level)
			{
				field.Name = "level";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Level);
				oprot.WriteFieldEnd();
			}
			if (__isset.starLevel)
			{
				field.Name = "starLevel";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(StarLevel);
				oprot.WriteFieldEnd();
			}
			// Both checks must pass: a flagged but null list is omitted, and so is a non-null list
			// whose flag was cleared.
			if (PhotoConstitute != null && __isset.photoConstitute)
			{
				field.Name = "photoConstitute";
				field.Type = TType.List;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				// The count in the list header is taken before the elements are enumerated. It
				// must equal the number of `WriteI32` calls, or the reader will go out of step.
				// Example: [7, 9] gives a count of 2 and then two 4-byte values under the binary
				// protocol.
				oprot.WriteListBegin(new TList(TType.I32, PhotoConstitute.Count));
				foreach (int _iter2 in PhotoConstitute)
				{
					oprot.WriteI32(_iter2);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (BOSSSkillPosition != null && __isset.bOSSSkillPosition)
			{
				field.Name = "bOSSSkillPosition";
				field.Type = TType.List;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.I32, BOSSSkillPosition.Count));
				foreach (int _iter3 in BOSSSkillPosition)
				{
					oprot.WriteI32(_iter3);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
