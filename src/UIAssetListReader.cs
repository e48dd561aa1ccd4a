/*
 * Parses the UI asset list from an XML stream and indexes its rows by M_iId in a Hashtable that
 * the caller supplies.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using UnityEngine;
 
 
public class UIAssetListReader {
 
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static UIAssetListTabLineArray ParseUIAssetList( Stream stream ) {
		UIAssetListTabLineArray uIAssetListTabLineArray = XmlObjDeserializer.DeserialObj<UIAssetListTabLineArray>( stream );
		return uIAssetListTabLineArray;
	}
 
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void Array2Hash( UIAssetListTabLineArray vUIAssetList, ref Hashtable mapUIAssetList ) {
		foreach(UIAssetListTabLine data in vUIAssetList.VUIAssetListTabLine) {
			// On a repeated ID the first row is kept and the duplicate is only logged, so loading
			// continues past it.
			if(mapUIAssetList.Contains(data.M_iId)) {
				ClientLog.Instance.LogError("Error: UI ID Repeat" + data.M_iId);
			}
			else {
				mapUIAssetList.Add(data.M_iId, data);
			}
		}
	}
 
}
