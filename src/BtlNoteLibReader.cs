/*
 * Loads a BtlNoteLibArray from a stream through XmlObjDeserializer and copies its entries into the
 * caller's hashtable, keyed by NId.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Xml.Serialization;
using System.IO;

public class BtlNoteLibReader 
{
    //从文件中读取
    public static BtlNoteLibArray ParseBtlNoteLib(Stream stream)
    {
        return XmlObjDeserializer.DeserialObj<BtlNoteLibArray>(stream);
    }

    public static void Array2Hash(BtlNoteLibArray vBtlNoteLib, ref Hashtable mapBtlNoteLib)
    {
        foreach (BtlNoteLib item in vBtlNoteLib.VBtlNoteLib)
        {
            // The check avoids the ArgumentException Hashtable.Add throws on repeats, so the first
            // entry for each NId wins.
            if (!mapBtlNoteLib.Contains(item.NId))
            {                
                mapBtlNoteLib.Add(item.NId, item);
            }
        }
    }
}
