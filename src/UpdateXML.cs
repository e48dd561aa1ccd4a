/*
 * Root of the update XML: a Clean value plus repeated UpdateVersion elements.
 */
using System.Xml.Serialization;

public class UpdateXML
{
	[XmlElement(ElementName="Clean")]
	public int EmptyClean;

	[XmlElement(ElementName="UpdateVersion")]
	public CodeVersion[] CodeVersionList;
}
