/*
 * XML-mapped record of a version string, an integer Force value and a URL string.
 */
using System.Xml.Serialization;

public class VersionUpdate
{
	[XmlElement(ElementName = "Ver")]
	public string       szNewVersion;
    [XmlElement(ElementName = "Force")]
    public int          iForceUpdate;
    [XmlElement(ElementName = "URL")]
    public string       szDownURL;
}
