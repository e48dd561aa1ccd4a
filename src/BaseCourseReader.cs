/*
 * Loads the course table from an XML stream, then indexes each course by CourseID and sorts it
 * into caller-supplied main, branch and daily lists.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;

public class BaseCourseReader
{
    [MethodImpl(MethodImplOptions.NoInlining)]
	public static BaseCourseArray ParseBaseCourse(Stream stream)
	{
		return XmlObjDeserializer.DeserialObj<BaseCourseArray>(stream);
	}

    [MethodImpl(MethodImplOptions.NoInlining)]
	public static void Array2Hash(BaseCourseArray vBaseCourse, ref Hashtable mapBaseCourse, ref List<BaseCourse> MainTaskCourse, ref List<BaseCourse> BranchTaskCourse, ref List<BaseCourse> DailyTaskCourse)
	{
		foreach (BaseCourse current in vBaseCourse.VBaseCourse.Values)
		{
			// A repeated CourseID is skipped, so only its first course is indexed and listed.
			if (!mapBaseCourse.Contains(current.CourseID))
			{
				mapBaseCourse.Add(current.CourseID, current);
				ECourseType courseType = current.CourseType;
				// Course types other than MAIN, BRANCH or DAILY stay in the hashtable but join no
				// list.
				switch (courseType)
				{
				case ECourseType.MAIN:
					MainTaskCourse.Add(current);
					break;
				case ECourseType.BRANCH:
					BranchTaskCourse.Add(current);
					break;
				case ECourseType.DAILY:
					DailyTaskCourse.Add(current);
					break;
				}
			}
		}
	}
}
