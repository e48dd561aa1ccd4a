using System;
using System.Collections.Generic;

/// <summary>
/// 电影节点数据
/// </summary>
[Serializable]
public class MovieNodeData
{
    //电影时长
    public float movieTimeLength;
    //电影开始时间
    public float movieTimeStartTime;
    //Slider值
    [UnityEngine.HideInInspector]
    public float sliderValue;
    //节点名字
    public string nodeName;
    //事件数据列表
    public List<ActionEventData> eventDataList;
}
