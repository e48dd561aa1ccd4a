/*
 * Deserializes a SoundListArray from XML and indexes its sounds by id in a caller-supplied
 * Hashtable.
 */
using UnityEngine;
using System;
using System.IO;            //FileStream
using System.Xml.Serialization;
using Thrift.Protocol;
using System.Collections;

public class SoundListReader
{

    static public SoundListArray ParseSoundList(Stream stream)
    {
        return XmlObjDeserializer.DeserialObj<SoundListArray>(stream);
    }

    static public void Array2Hash(SoundListArray vSoundList, ref Hashtable mapSoundList)
    {
        foreach (SoundList sound in vSoundList.VSoundList)
        {
            // A repeated id is logged and skipped, so the first sound with that id stays in the
            // table and later ones are dropped.
            if (mapSoundList.Contains(sound.M_wId))
            {
                ClientLog.Instance.LogError("Error:SoundId Repeat" + sound.M_wId);
                continue;
            }
            else
            {
                mapSoundList.Add(sound.M_wId, sound);
                continue;
            }
        }
    }
}
