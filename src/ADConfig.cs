/// <summary>
/// 件告設定
/// </summary>
public class ActiveItemXML
{
    /// <summary>
    /// 番
    /// </summary>
    [System.Xml.Serialization.XmlElement(ElementName = "ID")]
    public int ID;

    /// <summary>
    /// 件告画像URL
    /// </summary>
    [System.Xml.Serialization.XmlElement(ElementName = "IMAGE")]
    public string ImageUrl;

    //接続リンク
    /// <summary>
    /// 件告クリック後のリンクURL
    /// </summary>
    [System.Xml.Serialization.XmlElement(ElementName = "URL")]
    public string LinkUrl;

    /// <summary>
    /// ログイン時ポップアップ
    /// </summary>
    [System.Xml.Serialization.XmlElement(ElementName = "LOGINPOP")]
    public bool LoginPopup;//ログインポップアップ

    /// <summary>
    /// 毎日ポップアップ
    /// </summary>
    [System.Xml.Serialization.XmlElement(ElementName = "DAYPOP")]
    public bool DayPopup;
}
/// <summary>
/// The root element is named "ActivityXML" even though the class is named ActiveXML.
/// </summary>
[System.Xml.Serialization.XmlRootAttribute(ElementName = "ActivityXML")]
public class ActiveXML
{
    /// <summary>
    /// Each ActiveItem element turns into one entry, and they stay in the order they appear in the
    /// XML.
    /// </summary>
    [System.Xml.Serialization.XmlElement(ElementName = "ActiveItem")]
    public ActiveItemXML[] ActivityItems;
}
