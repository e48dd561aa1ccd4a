/*
 * Describes the XML layout of per-song, per-difficulty battle input data and loads it into lookup
 * tables. ParseBtlInputData hands a stream to XmlObjDeserializer to build a BtlInputDataArray.
 * Each Mu element in that array becomes a BtlInputData holding music info, sections with their hit
 * points, and the dance, function and camera arrays. Array2Hash then files each BtlInputData into
 * a hashtable chosen by its difficulty level and keyed by its song ID, keeping the first entry
 * when a level and ID pair repeats.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Collections;

public class BtlMusicInfo 
{
    /// <summary>
    /// Key within the hashtable for this entry's level, so the same ID may appear once per level.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(ElementName = "Id")]    
    public Int32 nID;                                   //歌曲编号，对应BaseItem。

    /// <summary>
    /// Array2Hash uses this value directly as an index into its array of hashtables, so it must lie
    /// within that array's bounds.
    /// </summary>
    [XmlElementAttribute(ElementName = "Lv")]
    public Int32 nLevel;                                //选定的游戏难度

    [XmlElementAttribute(ElementName = "Rd")]
    public Int32 nReady;                                //当前小节T16的偏移（每小节64个逻辑单位，N＝Rd/16）

    [XmlElementAttribute(ElementName = "Go")]
    public Int32 nGo;                                   //进场第一拍的偏移

    [XmlElementAttribute(ElementName = "EI")]
    public Int32 nEndingIdle;                           //结束非节拍的等待偏移

    [XmlElementAttribute(ElementName = "SO")]
    public Int32 nStartOffset;                          //起始偏移：音频文件的起始点到击打点0的距离，负数表示视频开始之前就有击打。

    [XmlElementAttribute(ElementName = "TL")]
    public Int32 nTimeLenMS;                            //单曲有效时间长度

    [XmlElementAttribute(ElementName = "PN")]
    public Int32 nPartNumber;                           //歌曲分段数

    [XmlElementAttribute(ElementName = "PS")]
    public Int32 nPerfectScore;                         //播放完毕理论上的满分数（音频文件的总长度，单位为逻辑点数）

}

public class BtlInputPoint
{
    [XmlElementAttribute(ElementName = "O")]
    public Int32 nOffset;                               //击打点偏移
    [XmlElementAttribute(ElementName = "B")]
    public Int32 nBPC;                                  //当前击打点距离上一个击打点的长度
    [XmlElementAttribute(ElementName = "L")]
    public Int32 nLevel;                                //击打点等级(0:小击打点，1:大击打点) 
}

public class BtlFunc
{
    [XmlElementAttribute(ElementName = "O")]
    public Int32 nOffset;                               //功能管脚偏移

    [XmlElementAttribute(ElementName = "L")]
    public Int32 nLimitId;                              //当前管脚的功能索引

    [XmlElementAttribute(ElementName = "F")]
    public Int32 nFuncId;                               //当前管脚的功能标记

}

public class BtlSectionInfo
{
    [XmlElementAttribute(ElementName = "T")]
    public ESectionType eType;

    [XmlElementAttribute(ElementName = "E")]
    public Int32 nEndTime;                              //结束时间：单位ms

    [XmlElementAttribute(ElementName = "B")]
    public Int32 nBPM;                                  //每分钟的击打点数量

    [XmlElementAttribute(ElementName = "V")]
    public Int32 nEvent;                                //可能出现的事件标记：每个事件占用4位，目前可用事件从0－14（15做保留），单个事件出现返回2，出现两个不同事件返回1，出现两个相同事件返回0，功能暂未实现

    [XmlElementAttribute(ElementName = "I")]
    public BtlInputPoint[] vInput;                          //点数据：只有ST_ACT和ST_CHORD才有点数据，音频击打点，如果（击打前B/2＋击打时间＋B/2）内击打，则视为击打相应的点
}

/* Xml文件的根节点*/
public class BtlInputData
{
    [XmlElementAttribute(ElementName = "In")]
    public BtlMusicInfo sMusicInfo;

    [XmlElementAttribute(ElementName = "Sc")]
    public BtlSectionInfo[] vSection;

    [XmlElementAttribute(ElementName = "ED")]
    public ActiveDance[] vEndingDance;                      //人物结束动作

    [XmlElementAttribute(ElementName = "GF")]
    public BtlFunc[] vGlobalFunc;                           //全局功能管脚: 获取夜Flash次数，进入击打，进入结束，获得满分

    [XmlElementAttribute(ElementName = "DD")]
    public ActiveDance[] danceData;                         //人物动作

    [XmlElementAttribute(ElementName = "DD2")]
    public ActiveDance[] danceData2;                        //人物动作

    [XmlElementAttribute(ElementName = "DF")]
    public BtlFunc[] vDanceFunc;                            //人物功能管脚：进入舞蹈，攻击，跳舞，出错，获得多个Flash

    [XmlElementAttribute(ElementName = "CM")]
    public CameraData[] vCameraArray;                      //镜头数据（镜头运动参数）

    /// <summary>
    /// Returns 0 instead of throwing when vSection is null, so callers can loop over the count
    /// without a null check.
    /// </summary>
    public Int32 GetSectionCount()
    {
        if (vSection == null)
            return 0;

        return vSection.Length;
    }

    //根据动作脚本的索引获取动作ID
    public Int32 GetDanceAnimId(Int32 iAnimIndex)
    {
        //索引检查
        if (danceData == null || iAnimIndex >= danceData.Length)
           return 1001;

        // A null slot gets the same fallback, 1001, as a missing array or an index at or past the
        // end; with 3 entries, index 3 returns 1001. Callers pass non-negative indices.
        if (danceData[iAnimIndex] == null)
            return 1001;

        return danceData[iAnimIndex].nId;
    }
}

/// <summary>
/// ParseBtlInputData deserializes this type, so each Mu element becomes one BtlInputData.
/// </summary>
public class BtlInputDataArray
{
    [XmlElementAttribute(ElementName = "Mu")]
    public BtlInputData[] vBtlInputData;
}

public class BtlInputDataReader
{
    //从文件中读取
    public static BtlInputDataArray ParseBtlInputData(Stream stream)
    {
        return XmlObjDeserializer.DeserialObj<BtlInputDataArray>(stream);
    }

    //vInput  --  由BtlInputDataArray反序列化出的对象
    //mapInput  --  输出参数：Id作为KEY值的Hash对象
    public static void Array2Hash(BtlInputDataArray vInput, ref Hashtable[] mapInput)
    {
        BtlInputData xTemp;
        // Callers must pass a non-null vInput whose vBtlInputData is set, and a mapInput that
        // already holds a Hashtable at every level index that occurs.
        BtlInputData[] vInputData = vInput.vBtlInputData;

        Int32 diffLevel;
        for (int i = 0; i < vInputData.Length; ++i)
        {
            xTemp = vInputData[i];
            // For example, an entry with level 2 and ID 105 lands in mapInput[2] under key 105. A
            // second entry with level 2 and ID 105 is skipped, while ID 105 at level 1 goes into
            // mapInput[1].
            diffLevel = xTemp.sMusicInfo.nLevel;

            //检查乐曲编号是否已存在，存在的话不Add，不存在的话Add
            if (mapInput[diffLevel].ContainsKey(xTemp.sMusicInfo.nID))
            {
                continue;
            }

            // Skipping duplicates matters because Hashtable.Add throws ArgumentException on a key
            // already present; the boxed Int32 IDs compare by value.
            mapInput[diffLevel].Add(xTemp.sMusicInfo.nID, xTemp);
        }
    }
}
