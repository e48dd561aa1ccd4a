/*
 * Defines the XML shape of per-track data: TrdInputDataArray holds TrdInputData entries, each with
 * music info, sections, dance and function lists, camera data and boss timing, all mapped to short
 * element names. TrdInputDataReader hands a stream to XmlObjDeserializer to build the whole tree.
 * The TrdInputData helpers then answer lookups with fallback values instead of throwing when an
 * array is absent or an index is past its end.
 */
using System.IO;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;
using UnityEngine;
 
 
public class TradeFunc {
	/// <summary>
	/// These short element names must match the tags in the XML source. XmlSerializer ignores
	/// elements it doesn't recognise, so a mismatch leaves the field at its default without an
	/// error.
	/// </summary>
	[XmlElement(ElementName= "O")]
	public int nOffset;
	[XmlElement(ElementName= "L")]
	public int nLimitId;
	[XmlElement(ElementName= "F")]
	public int nFuncId;
}
 
public class TradeSectionInfo {
	[XmlElement(ElementName= "T")]
	public ESectionType eType;
	[XmlElement(ElementName= "E")]
	public int nEndTime;
	[XmlElement(ElementName= "B")]
	public float nBPM;
	[XmlElement(ElementName= "V")]
	public int nEvent;
	[XmlElement(ElementName= "I")]
	public TradeInputPoint[] vInput;
}
 
public class TrdBossSkillData {
	[XmlElement(ElementName= "T")]
	public int nTime;
}
 
public class TrdInputData {
	[XmlElement(ElementName= "In")]
	public TradeMusicInfo sMusicInfo;
	[XmlElement(ElementName= "Sc")]
	public TradeSectionInfo[] vSection;
	[XmlElement(ElementName= "DD")]
	public ActiveDance[] vDanceData;
	[XmlElement(ElementName= "DD2")]
	public ActiveDance[] vDanceData2;
	[XmlElement(ElementName= "DF")]
	public ActiveFunc[] vDanceFunc;
	[XmlElement(ElementName= "ED")]
	public ActiveDance[] vEndingDance;
	[XmlElement(ElementName= "GF")]
	public TradeFunc[] vGlobalFunc;
	[XmlElement(ElementName= "CM")]
	public CameraData[] vCameraArray;
	[XmlElement(ElementName= "BOSS")]
	public TrdBossSkillData[] vBossSkill;
 
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetDanceAnimId(int iAnimIndex, int iDanceDataIndex = 0 ) {
		// Index 0 selects vDanceData, and any other value, such as 1 or 2, selects vDanceData2.
		// GetAnimCount uses the same rule.
		ActiveDance[] aArray = iDanceDataIndex == 0 ? vDanceData : vDanceData2;
		// A missing array, an index at or past the end, or a null slot all return the fixed value
		// 1001 instead of throwing.
		if((aArray == null || iAnimIndex >= aArray.Length) || aArray[iAnimIndex] == null) {
			return 1001;
		}
		return aArray[iAnimIndex].nId;
	}
 
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetSectionCount( ) {
		if(vSection == null) {
			return 0;
		}
		return vSection.Length;
	}
 
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetAnimCount( int iDanceDataIndex = 0  ) {
		ActiveDance[] aDanceData = iDanceDataIndex == 0 ? vDanceData : vDanceData2;
		if(aDanceData == null) {
			return 0;
		}
		return aDanceData.Length;
	}
 
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool IsRestSection( int iIndex ) {
		// A negative or out-of-range index returns false rather than throwing. IsShowTimeSection
		// uses the same guard.
		if(vSection != null && 0 <= iIndex && vSection.Length > iIndex) {
			return ESectionType.ESectionType_Rest == vSection[iIndex].eType;
		}
		return false;
	}
 
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool IsShowTimeSection( int iIndex ) {
		if(vSection != null && 0 <= iIndex && vSection.Length > iIndex) {
			return ESectionType.ESectionType_ShowTime == vSection[iIndex].eType;
		}
		return false;
	}
 
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetPhaseBeats() {
		// Only the first input point of the first section is consulted. If either array is null or
		// empty, the method returns 4.
		if(vSection != null && 0 < vSection.Length && vSection[0].vInput != null && 0 < vSection[0].vInput.Length) {
			return (int)(vSection[0].vInput[0].nBPC);
		}
		return 4;
	}
 
}
 
public class TrdInputDataArray {
	/// <summary>
	/// With no XmlRoot attribute, XmlSerializer expects the root element to be named
	/// TrdInputDataArray, with one Mu child per entry.
	/// </summary>
	[XmlElement(ElementName= "Mu")]
	public TrdInputData[] vTrdInputData;
}
 
public class TrdInputDataReader {
 
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static TrdInputDataArray ParseTrdInputData(Stream stream) {
		TrdInputDataArray trdInputDataArray = XmlObjDeserializer.DeserialObj<TrdInputDataArray>( stream );
		return trdInputDataArray;
	}
 
}
