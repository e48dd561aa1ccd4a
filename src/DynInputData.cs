/*
 * Defines the XML-mapped model of dynamic music data, using short element names bound to fields.
 * DynInputDataReader turns a stream into a DynInputDataArray, and each "Mu" element in it becomes
 * one DynInputData. A DynInputData holds the music info plus arrays of sections (which contain
 * note inputs and their points), dance, function, camera and boss-skill entries. ActiveInputPoint
 * converts its raw coordinates through the DataLoader each time a position is read.
 */
using System.Xml.Serialization;
#pragma warning disable 0169, 3021

public class ActiveMusicInfo
{
	[XmlElement(ElementName = "Id")]
	public int nID;
	[XmlElement(ElementName = "Lv")]
	public int nLevel;
	[XmlElement(ElementName = "Rd")]
	public int nReady;
	[XmlElement(ElementName = "Go")]
	public int nGo;
	[XmlElement(ElementName = "EI")]
	public int nEndingIdle;
	[XmlElement(ElementName = "SO")]
	public int nStartOffset;
	[XmlElement(ElementName = "TL")]
	public int nTimeLenMS;
	[XmlElement(ElementName = "PS")]
	public int nPerfectScore;
	[XmlElement(ElementName = "CN")]
	public int InputCountMax;
}

public class ActiveInputPoint
{
    [XmlElement(ElementName = "x")]
    public int x;
    [XmlElement(ElementName = "y")]
    public int y;
    /// <summary>
    /// Unlike the integer time fields elsewhere, this time is stored as a float.
    /// </summary>
    [XmlElement(ElementName = "T")]
    public float nTime;
    [XmlElement(ElementName = "D")]
    public int nDirection;
    
    /// <summary>
    /// This value is computed on each read and not stored, so
    /// GlobalScriptInstanceMgr.Instance._DataLoader must be set whenever it is accessed.
    /// </summary>
    public int nPosX
    {
        get { return GlobalScriptInstanceMgr.Instance._DataLoader.TransPosX(x); }
    }
    
    public int nPosY
    {
        get { return GlobalScriptInstanceMgr.Instance._DataLoader.TransPosY(y); }
    }
}

public class ActiveNoteInputData
{
	[XmlElement(ElementName = "O")]
	public int nOffset;
	[XmlElement(ElementName = "I")]
    public int nID;	
	[XmlElement(ElementName = "S")]
	public EActiveInputType	eStyle;	
	/// <summary>
	/// The point count is stored separately from vInputPoint, and nothing here keeps the two equal.
	/// </summary>
	[XmlElement(ElementName = "N")]
	public int nPointNumber;
	[XmlElement(ElementName = "P")]
	public ActiveInputPoint[] vInputPoint;	
}

public class ActiveDance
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
	public bool bFacetoface;
	[XmlElement(ElementName = "H")]
	public int bHoldMIC; 
}

public class ActiveFunc
{
	[XmlElement(ElementName = "O")]
	public int nOffset;
	[XmlElement(ElementName = "L")]
	public int nLimitId;
	[XmlElement(ElementName = "F")]
	public int nFuncId;
}

public class ActiveSectionInfo
{
	[XmlElement(ElementName = "T")]
	public ESectionType eType;
	[XmlElement(ElementName = "E")]
	public int nEndTime;
	[XmlElement(ElementName = "B")]
	public float nBPM;
	[XmlElement(ElementName = "V")]
	public int nEvent;
	[XmlElement(ElementName = "I")]
	public ActiveNoteInputData[] vInput;

}

public class CameraData
{
	[XmlElement(ElementName = "O")]
	public int nOffset;
	[XmlElement(ElementName = "T")]
	public int nTime;
	[XmlElement(ElementName = "R")]
	public int nDirection;
	[XmlElement(ElementName = "N")]
	public int nDistance;
	[XmlElement(ElementName = "I")]
	public int nId;
	[XmlElement(ElementName = "F")]
	public int nFocusType;
	[XmlElement(ElementName = "S")]
	public int nFocusSubType;
}

public class DynBossSkillData
{
    [XmlElement(ElementName = "T")]
    public int          nTime;
}

public class StateData
{
	public int          nOffset;
	public EInputDataExtendsState     nState;
}

public class DynInputData
{
	[XmlElement(ElementName = "In")]
	public ActiveMusicInfo  sMusicInfo;
	[XmlElement(ElementName = "Sc")]
	public ActiveSectionInfo[] vSection;
	[XmlElement(ElementName = "DD")]
	public ActiveDance[]    vDanceData;
	[XmlElement(ElementName = "DD2")]
	public ActiveDance[]    vDanceData2;
	[XmlElement(ElementName = "DF")]
	public ActiveFunc[]     vDanceFunc;
	[XmlElement(ElementName = "ED")]
	public ActiveDance[]    vEndingDance;
	[XmlElement(ElementName = "GF")]
	public ActiveFunc[]     vGlobalFunc;
	[XmlElement(ElementName = "CM")]
	public CameraData[]     vCameraArray;
    [XmlElement(ElementName = "BOSS")]
    public DynBossSkillData[]   vBossSkill;
    public StateData[]          vStateDataArray;
    
    /// <summary>
    /// An iDanceDataIndex of 0 selects vDanceData, and any other value selects vDanceData2. The
    /// fallback 1001 is returned when the array is missing, the index is past the end, or the entry
    /// is null. For example, with three entries, iAnimIndex 3 returns 1001.
    /// </summary>
    public int GetDanceAnimId(int iAnimIndex, int iDanceDataIndex = 0)
    {
        ActiveDance[] vDance;
        if (iDanceDataIndex == 0)
        {
            vDance = vDanceData;
        }        
        else
        {
            vDance = vDanceData2;
        }

        if (vDance == null || iAnimIndex >= vDance.Length)
        {
            return 1001;
        }

        if (vDance[iAnimIndex] == null)
            return 1001;

        return vDance[iAnimIndex].nId;
    }

    /// <summary>
    /// A missing section array counts as zero sections instead of throwing.
    /// </summary>
    public int GetSectionCount()
    {
        if (vSection == null)
            return 0;
        else return vSection.Length;
    }

    /// <summary>
    /// Selects the array by the same rule as GetDanceAnimId and returns 0 when it is missing, so
    /// indices below this count stay in range there.
    /// </summary>
    public int GetAnimCount(int iDanceDataIndex = 0)
    {
        ActiveDance[] vDance;
        if (iDanceDataIndex == 0)
            vDance = vDanceData;
        else
            vDance = vDanceData2;
        
        if (null == vDance)
            return 0;
        else
            return vDance.Length;
    }
}

public class DynInputDataArray
{
	/// <summary>
	/// Each "Mu" element becomes one entry of this array.
	/// </summary>
	[XmlElement(ElementName = "Mu")]
	public DynInputData[]   vDynInputData;
}

public class DynInputDataReader
{
	/// <summary>
	/// Deserialization is handed entirely to XmlObjDeserializer, with DynInputDataArray as the root
	/// type.
	/// </summary>
	public static DynInputDataArray ParseDynInputData(System.IO.Stream stream)
	{
        return XmlObjDeserializer.DeserialObj<DynInputDataArray>(stream);
	}
}
