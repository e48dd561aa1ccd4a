using System.Xml.Serialization;

/// <summary>
/// One key input of a traditional-mode section: its time offset (ms), beats per count and level.
/// </summary>
public class TradeInputPoint {
	[XmlElement(ElementName= "O")]
	public int nOffset;
	[XmlElement(ElementName= "B")]
	public int nBPC;
	[XmlElement(ElementName= "L")]
	public int nLevel;
}
