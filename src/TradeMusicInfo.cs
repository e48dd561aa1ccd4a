using System.Xml.Serialization;

/// <summary>
/// Music header of a traditional-mode chart; the same elements as ActiveMusicInfo of the rhythm-mode
/// chart, from which PhotoModeLogic copies it.
/// </summary>
public class TradeMusicInfo {
	[XmlElement(ElementName= "Id")]
	public int nID;
	[XmlElement(ElementName= "Lv")]
	public int nLevel;
	[XmlElement(ElementName= "Rd")]
	public int nReady;
	[XmlElement(ElementName= "Go")]
	public int nGo;
	[XmlElement(ElementName= "EI")]
	public int nEndingIdle;
	[XmlElement(ElementName= "SO")]
	public int nStartOffset;
	[XmlElement(ElementName= "TL")]
	public int nTimeLenMS;
	[XmlElement(ElementName= "PS")]
	public int nPerfectScore;
}
