/*
 * Encodes a course record as Thrift fields 1 to 3: an integer ID, an ECourseType value sent as
 * I32, and a list of integers. Setters flag presence, Read assigns through them, and Write emits
 * flagged fields in ID order, skipping the list when it is null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class BaseCourse : TBase
{
	private int _courseID;
	private ECourseType _courseType;
	private List<int> _nextCourseIDGroup;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool courseID;
		public bool courseType;
		public bool nextCourseIDGroup;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public BaseCourse()
	{
	}

	public int CourseID
	{
		get { return _courseID; }
		set { __isset.courseID = true; _courseID = value; }
	}

	public ECourseType CourseType
	{
		get { return _courseType; }
		set { __isset.courseType = true; _courseType = value; }
	}

	public List<int> NextCourseIDGroup
	{
		get { return _nextCourseIDGroup; }
		set { __isset.nextCourseIDGroup = true; _nextCourseIDGroup = value; }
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
					CourseID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					// The I32 is cast to ECourseType without a range check. A number with no named
					// member is kept as it is and written back unchanged by the (int) cast in
					// Write.
					CourseType = (ECourseType)iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.List)
				{
					// An empty list on the wire (count 0) still yields a non-null, flagged empty
					// list, which Write sends again as a zero-length list.
					List<int> _list0 = new List<int>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						_list0.Add(iprot.ReadI32());
					}
					iprot.ReadListEnd();
					NextCourseIDGroup = _list0;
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
		TStruct struc = new TStruct("BaseCourse");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// CourseID and CourseType are written whenever flagged, including the default 0.
		if (__isset.courseID)
		{
			field.Name = "courseID";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(CourseID);
			oprot.WriteFieldEnd();
		}
		if (__isset.courseType)
		{
			field.Name = "courseType";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32((int)CourseType);
			oprot.WriteFieldEnd();
		}
		if (NextCourseIDGroup != null && __isset.nextCourseIDGroup)
		{
			field.Name = "nextCourseIDGroup";
			field.Type = TType.List;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			// For a group of 3 IDs, the header announces I32 with count 3 and three WriteI32 calls
			// follow, matching the loop in Read.
			oprot.WriteListBegin(new TList(TType.I32, NextCourseIDGroup.Count));
			foreach (int _iter1 in NextCourseIDGroup)
			{
				oprot.WriteI32(_iter1);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
