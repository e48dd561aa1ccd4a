/*
 * Reads a ConstellationSwapLineArray from an XML stream, then indexes its lines into a
 * caller-supplied Hashtable keyed by constellation and sub ID.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml.Serialization;

public class ConstellationSwapLineReader
{
    public static ConstellationSwapLineArray ParseConstellationSwapLine(Stream stream)
    {
        ConstellationSwapLineArray vConstellationSwapLine = XmlObjDeserializer.DeserialObj<ConstellationSwapLineArray>(stream);
        return vConstellationSwapLine;
    }
    public static void Array2Hash(ConstellationSwapLineArray vConstellationSwapLine, ref Hashtable mapConstellationSwapLine)
    {
        foreach (ConstellationSwapLine Line in vConstellationSwapLine.VConstellationSwapLine)
        {
            // Packs both values into one int key: constellation 3 with sub ID 2 gives 32.
            int Key = Line.Constellation * 10 + Line.SubID;
            // Later lines with an existing key are ignored, so the first one wins.
            if (!mapConstellationSwapLine.Contains(Key))
            {
                mapConstellationSwapLine.Add(Key, Line);
            }
        }
    }
}
