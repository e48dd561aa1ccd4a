/*
 * Holds one string read from an FValue element, initialized to "1001".
 */
using System.Xml.Serialization;

public class GameFValue
{
	[XmlElement(ElementName = "FValue")]
	public string szGameFValue = "1001";
}
