/*
 * Model the remote version XML for XmlSerializer. The VersionXML root holds data versions, gateway
 * address lists, media and notice URLs, and a list of ResVersion entries. Each ResVersion pairs a
 * build version with a gateway and its ServerVersionList entries. The short tag names come from
 * the XmlElement attributes.
 */
using System.Xml.Serialization;

public class ServerVersionList
{
    [XmlElement(ElementName = "T")]
    public int ServerType = 0;
    [XmlElement(ElementName = "V")]
    public int DataVersion = 0;
    [XmlElement(ElementName = "BV")]
    public int BDataVersion = 0;
    [XmlElement(ElementName = "U")]
    public string URL;
    [XmlElement(ElementName = "UEditor")]
    public string URLEditor;
}

public class ResVersion
{
    [XmlElement(ElementName = "BuildV")]
    public string BuildVersion;
    [XmlElement(ElementName = "G")]
    public string VersionGateWay;
    [XmlElement(ElementName = "VL")]
    public ServerVersionList[] ServerList = null;
}
/// <summary>
/// 远端数据版本xml
/// </summary>
public class VersionXML
{
    [XmlElement(ElementName = "NewV")]
    public int NewDataVersion;
    [XmlElement(ElementName = "BaseV")]
    public int BaseDataVersion;
    [XmlElement(ElementName = "G")]
    public string[] Gateways;
    [XmlElement(ElementName = "GDev")]
    public string[] GatewaysDev;
    [XmlElement(ElementName = "GDevTW")]
    public string[] GatewaysDevTW;
    [XmlElement(ElementName = "GEditor")]
    public string[] GatewaysEditor;
    [XmlElement(ElementName = "UP")]
    public string UploadPicURL;
    [XmlElement(ElementName = "DP")]
    public string DownPicURL;
    [XmlElement(ElementName = "UV")]
    public string UploadVoiceURL;
    [XmlElement(ElementName = "DV")]
    public string DownVoiceURL;
    [XmlElement(ElementName = "NoticeUrl")]
    public string NoticeURL;
    [XmlElement(ElementName = "ActivityUrl")]
    public string ActivityURL;
    [XmlElement(ElementName = "NUV")]
    public string ZenvalorUploadVoice;    
    [XmlElement(ElementName = "NDV")]
    public string ZenvalorDownVoice; 
    [XmlElement(ElementName = "NVT")]
    public string ZenvalorVoiceTranslate; 
    [XmlElement(ElementName = "NUP")]
    public string ZenvalorUploadPic;  
    [XmlElement(ElementName = "NDP")]
    public string ZenvalorDownloadPic; 
    [XmlElement(ElementName = "BakU")]
    public string BackupURL;
    /// <summary>
    /// Repeated ResVersion elements, each carrying its own build version and server list.
    /// </summary>
    [XmlElement(ElementName = "ResVersion")]
    public ResVersion[] BuildVersionList;
}
