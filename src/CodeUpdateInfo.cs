/*
 * Describes one code update entry, with each field read from a short XML element name by
 * XmlSerializer.
 */
using System.Xml.Serialization;

public class CodeUpdateInfo
{
	[XmlElement(ElementName="F")]
	public string FileDir = string.Empty;

	[XmlElement(ElementName="U")]
	public string URL = string.Empty;

	[XmlElement(ElementName="T")]
	public int ServerType;

	[XmlElement(ElementName="SDK")]
	public int SDKVersion;

	/// <summary>
	/// Each list entry appears as a repeated CL element, not wrapped in a parent element.
	/// </summary>
	[XmlElement(ElementName="CL")]
	public string[] OpenList;
}
