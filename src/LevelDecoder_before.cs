/*
 * Parses level records from an XML stream, then indexes them by NLevel in a caller-supplied
 * Hashtable, so ParseLevel's result feeds Array2Hash.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

[Serializable]
public partial class Level
{
	public int NLevel = 0;
	public int NGroupId = 0;
}

[Serializable,XmlRoot("r")]
public partial class LevelArray
{
	[XmlElement("o")]
	public List<Level> VLevel;
}

public class LevelReader
{
	public static LevelArray ParseLevel(Stream stream){
		return XmlObjDeserializer.DeserialObj<LevelArray>(stream);
	}

	public static void Array2Hash(LevelArray vLevel, ref Hashtable mapLevel){
		foreach(Level l in vLevel.VLevel){
			// The first record for each NLevel wins, and any key already in mapLevel is kept, so
			// Add never throws on a repeat.
			if(mapLevel.Contains(l.NLevel))//此处用于修复配置文件中的重复;
				continue;
			mapLevel.Add(l.NLevel,l);
		}
	}
}
