/*
 * Deserializes a ScoreOption object from an XML stream through XmlObjDeserializer.
 */
using UnityEngine;
using System.IO;            //FileStream
using System.Xml.Serialization;
using Thrift.Protocol;

public class ScoreOptionReader
{
    static public ScoreOption ParseScoreOption(Stream stream)
    {
        return XmlObjDeserializer.DeserialObj<ScoreOption>(stream);
    }
}
