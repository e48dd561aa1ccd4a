/*
 * Reads guild rows from an XML stream into a hashtable keyed by Level, and finds mission groups
 * stored seven per course style.
 */
using System.IO;
using System.Collections;
using System.Runtime.CompilerServices;

[System.Serializable]
public class BaseGuildExt : BaseGuild {
    [MethodImpl(MethodImplOptions.NoInlining)]
	public GuildMissionData GetMissionGroup(int nCourseStyle, int nWeek)
	{
		// Style 2, week 3 reads index 2*7+3 = 17; an index past the end returns null.
		if (AllMission.Count > nCourseStyle * 7 + nWeek) {
			return AllMission [nCourseStyle * 7 + nWeek];
		}
		return null;
	}
}

public class BaseGuildReader
{
    [MethodImpl(MethodImplOptions.NoInlining)]
	public static BaseGuildArray ParseBaseGuild(Stream stream)
	{
		return XmlObjDeserializer.DeserialObj<BaseGuildArray>(stream);
	}
    
    [MethodImpl(MethodImplOptions.NoInlining)]
	public static void Array2Hash(BaseGuildArray vBaseGuild, ref Hashtable mapBaseGuild)
	{
		foreach (BaseGuild current in vBaseGuild.VBaseGuild)
		{
			// Only the first row for each Level is kept.
			if (!mapBaseGuild.Contains(current.Level))
			{
				mapBaseGuild.Add(current.Level, current);
			}
		}
	}
}
