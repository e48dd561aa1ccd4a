/*
 * Serializable record of the target people and their count, plus arrays of target names, colors
 * and event names.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 数据信息
/// </summary>
[Serializable]
public class AllPersonData
{
    public int mAllEventTargetCount;//目标人物数量
    public List<PersonInfo> personInfoList;//目标人物列表
    [HideInInspector]
    public string[] diyEventTargetNames;
    public string[] mFixEventTarget;
    public Color[] mFixEventColor;
    public string[] AllEventName;//记录所有事件名称
}
