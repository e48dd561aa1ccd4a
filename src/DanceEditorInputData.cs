/*
 * Defines the shapes that XmlSerializer maps music and dance XML onto. DanceEditorInputDataArray
 * is the root, holding one DanceEditorInputData per "Mu" element. Each field is bound to a short
 * element name through XmlElement, so renaming a field is harmless but changing an ElementName
 * breaks reading existing files.
 */
using System.Xml;
using System.Xml.Serialization;

public class DanceEditorActiveSectionInfo
{
    [XmlElement(ElementName = "B")]
    public float nBPM;
}

public class DanceEditorInputData
{
    /// <summary>
    /// XmlElement on an array field makes each item a repeated sibling element with that name, with
    /// no wrapping element around the group.
    /// </summary>
    [XmlElement(ElementName = "In")]
    public DanceEditorMusicInfo sMusicInfo;
    [XmlElement(ElementName = "Sc")]
    public DanceEditorActiveSectionInfo[] vSection;
    [XmlElement(ElementName = "DD")]
    public DanceEditorDance[] vDanceData;
    [XmlElement(ElementName = "DD2")]
    public DanceEditorDance[] vDanceData2;
    [XmlElement(ElementName = "ED")]
    public DanceEditorDance[] vEndingDance;
    [XmlElement(ElementName = "CM")]
    public CameraData[] vCameraArray;
}

public class DanceEditorDance
{
    [XmlElement(ElementName = "O")]
    public int nOffset;
    [XmlElement(ElementName = "T")]
    public int nTime;
    [XmlElement(ElementName = "I")]
    public int nId;
    [XmlElement(ElementName = "S")]
    public bool bDanceSolo;
    [XmlElement(ElementName = "B")]
    public int nBlendingTime;
    [XmlElement(ElementName = "F")]
    public bool bFaceToFace;
    /// <summary>
    /// Declared as int, so the element text must be an integer such as 0 or 1, not true or false.
    /// </summary>
    [XmlElement(ElementName = "H")]
    public int bHoldMIC;
}

public class DanceEditorMusicInfo
{
    [XmlElement(ElementName = "Id")]
    public int nID;
    [XmlElement(ElementName = "Lv")]
    public int nLevel;
    [XmlElement(ElementName = "TL")]
    public int nTimeLenMS;
}

/// <summary>
/// With no XmlRoot attribute, XmlSerializer expects the document's root element to be named
/// DanceEditorInputDataArray.
/// </summary>
public class DanceEditorInputDataArray
{
    [XmlElement(ElementName = "Mu")]
    public DanceEditorInputData[] vDynInputData;
}
