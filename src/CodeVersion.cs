/*
 * Groups a build version with its code update entries, and UpdateXML holds a list of these.
 */
using System.Xml.Serialization;

public class CodeVersion
{
	[XmlElement(ElementName="CH")]
	public int VersionDefinesId;

	[XmlElement(ElementName="Clean")]
	public int EmptyClean;

	[XmlElement(ElementName="BuildV")]
	public string BuildVersion = string.Empty;

	[XmlElement(ElementName="CV")]
	public CodeUpdateInfo[] CodeList;
}
