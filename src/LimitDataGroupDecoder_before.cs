/*
 * Parses LimitDataGroup records from an XML stream and indexes them by NId in a caller-supplied
 * Hashtable, with ParseLimitDataGroup's result feeding Array2Hash.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

[Serializable]
public partial class LimitDataGroup
{
	public int NId = 0;
	public int NGroupId = 0;
}

[Serializable,XmlRoot("r")]
public partial class LimitDataGroupArray
{
	[XmlElement("o")]
	public List<LimitDataGroup> VLimitDataGroup;
}

public class LimitDataGroupReader
{
	public static LimitDataGroupArray ParseLimitDataGroup(Stream stream){
		return XmlObjDeserializer.DeserialObj<LimitDataGroupArray>(stream);
	}

	public static void Array2Hash(LimitDataGroupArray vInput, ref Hashtable mapInput){
		foreach(LimitDataGroup l in vInput.VLimitDataGroup){
			// No duplicate check here, so a repeated NId, or one already in mapInput, makes
			// Hashtable.Add throw ArgumentException.
			mapInput.Add(l.NId,l);
		}
	}
}
