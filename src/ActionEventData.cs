/*
 * Holds one timed event on a scene object: a time offset, a target and an ordered chain of
 * ActionData. ActionCount resizes that chain, targetObj pushes the target into every action, and
 * SetActionStartTime stamps each action with the node start plus this offset. GetActionIDList
 * flattens the IDs of all actions, and ActionNodeDataComparer orders events by happenTime.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 事件数据
/// </summary>
[Serializable]
public class ActionEventData
{
    /// <summary>
    /// 事件发生
    /// 单位为秒
    /// </summary>
    public float happenTime;
    /// <summary>
    /// 事件的操作目标
    /// </summary>
    public GameObject tobj;

    public string eventTargetName;//跟tobj名字一样

    public int eventTargetIndex;

    /// <summary>
    /// 事件的操作链
    /// </summary>
    public List<ActionData> actionDatas;

    /// <summary>
    /// 动作数据是否是全局动作
    /// </summary>
    public bool isGlobalEvent;

    public int actionCount;

    public int ActionCount
    {
        get { return actionCount; }
        set
        {
            // An unchanged or negative value is ignored. Otherwise the stored count is updated,
            // then the list grows by appending new ActionData or shrinks from the end, so the
            // existing entries keep their positions. For example, with 2 entries, setting 5
            // appends 3 and setting 1 removes the last one.
            if (actionCount == value)
                return;
            if (value < 0)
                return;
            actionCount = value;
            if (actionDatas.Count < value)
            {
                for (int index = 0, max = value - actionDatas.Count; index < max; index++)
                {
                    actionDatas.Add(new ActionData());
                }
            }
            else if (actionDatas.Count > value)
            {
                for (int index = 0, max = actionDatas.Count - value; index < max; index++)
                {
                    actionDatas.RemoveAt(actionDatas.Count - 1);
                }
            }
        }
    }

    /// <summary>
    /// 目标物体
    /// </summary>
    public GameObject targetObj
    {
        get { return tobj; }
        set
        {
            // The new object is copied into the actions now in the list; entries appended later
            // through ActionCount are not given it here.
            tobj = value;
            foreach (ActionData action in actionDatas)
            {
                action.target = tobj;
            }
        }
    }

    /// <summary>
    /// 获取包含动作数据列表
    /// </summary>
    /// <returns></returns>
    public List<int> GetActionIDList()
    {
        List<int> actionList = new List<int>();
        foreach (ActionData actionData in actionDatas)
        {
            // IDs are concatenated in chain order and duplicates are kept.
            actionList.AddRange(actionData.GetActionIDList());
        }
        return actionList;
    }

    /// <summary>
    /// 修改动作开始执行时间
    /// </summary>
    /// <param name="movieNodeStartTime"></param>
    public void SetActionStartTime(float movieNodeStartTime)
    {
        foreach (ActionData actionData in actionDatas)
        {
            // With a node start of 10 and a happenTime of 2.5, every action in the chain gets
            // 12.5.
            actionData.actionStartTime = movieNodeStartTime + happenTime;
        }
    }
}

/// <summary>
/// Action节点比较器
/// </summary>
public class ActionNodeDataComparer : IComparer<ActionEventData>
{
    /// <summary>
    /// 比较
    /// </summary>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <returns></returns>
    public int Compare(ActionEventData x, ActionEventData y)
    {
        // A null on either side counts as equal, so a sort does not throw and does not reorder it.
        if (x == null || y == null)
        {
            return 0;
        }
        return x.happenTime.CompareTo(y.happenTime);
    }
}
