/*
 * Parses tutorial lines from an XML stream and indexes them by NId in a Hashtable that the caller
 * supplies.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using UnityEngine;
 
 
 
public class TutorialLineReader {
 
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static TutorialLineArray ParseTutorialLine( Stream stream ) {
		TutorialLineArray tutorialLineArray = XmlObjDeserializer.DeserialObj<TutorialLineArray>( stream );
		return tutorialLineArray;
	}
 
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void Array2Hash( TutorialLineArray vTutorialLine, ref Hashtable mapTutorialLine ) {
		foreach(TutorialLine data in vTutorialLine.VTutorialLine) {
			// The first record for an NId is kept, and later duplicates are dropped without
			// notice.
			if(!mapTutorialLine.Contains(data.NId)) {
				mapTutorialLine.Add(data.NId, data);
			}
		}
	}
 
}
