/*
 * Deserializes a RobotOfflineName object from an XML stream through XmlObjDeserializer and returns
 * whatever that helper produces.
 */
using UnityEngine;
using System.IO;            //FileStream
using System.Xml.Serialization;
using Thrift.Protocol;

/// <summary>
/// des  :人机平台虚拟人 玩家名称管理类
/// </summary>
public class RobotOfflineNameReader
{
    public static RobotOfflineName ParseRobotOfflineName(Stream stream)
    {
        return XmlObjDeserializer.DeserialObj<RobotOfflineName>(stream);
    }
}
