/*
 * Lays out the active children of this object as a ring of slots and lets a horizontal drag carry
 * each one toward a neighbour's slot. Init records each child's starting position, scale and box
 * collider size, sorted by the number in its name. The first drag gives every entry a target taken
 * from the next or previous entry, wrapping at the ends. Each drag moves every entry a tenth of
 * the way to its target, and once any entry is within 10 units all targets rotate one step in the
 * drag direction. Releasing the press tweens every entry onto its current target.
 */
using System.Collections.Generic;
using UnityEngine;

public class SelectModePannel : MonoBehaviour
{
    /// <summary>
    /// One entry per active child, in the order SortByName gives; the rotation methods index
    /// entries 0 to 7 directly, so the list must hold at least eight.
    /// </summary>
    List<MoveObjAttribute> m_MoveObjAttributeLst = new List<MoveObjAttribute>();
    public float m_fClipRange = 213f;
    Vector2 m_fStep;
    public Vector2 fStep
    {
        get { return m_fStep; }
        set { m_fStep = value; }
    }
    int MouseDirection;//1鼠标向右移动，0鼠标向左移动
    /// <summary>
    /// Stays true until the first drag has set every entry's target; while it is true, releasing
    /// the press does nothing.
    /// </summary>
    bool bFirstOpen = true;

    void Awake()
    {
        Init();
    }

    #region MovePannel
    /// <summary>
    /// Runs once from Awake, so children activated later are not included. Each active child is
    /// expected to carry a BoxCollider, since the cast here and the later box.size reads depend on
    /// it.
    /// </summary>
    void Init()
    {
        Transform tran = transform;
        for (int i = 0; i < tran.childCount; i++)
        {
            Transform child = tran.GetChild(i);
            if (child.gameObject.activeSelf)
            {
                MoveObjAttribute objAttr = new MoveObjAttribute();
                objAttr.normalPos = child.localPosition;
                objAttr.normalScale = child.localScale;
                objAttr.Obj = child;
                objAttr.box = (BoxCollider)child.GetComponent<Collider>();
                m_MoveObjAttributeLst.Add(objAttr);
            }
        }

        // Sorting by the number in each name, not by hierarchy order, decides which entry is a
        // neighbour of which in the ring.
        m_MoveObjAttributeLst.Sort(SortByName);
    }

    /// <summary>
    /// 点中
    /// </summary>
    /// <param name="pressed"></param>
    public void OnPress(bool pressed)
    {
        // Only the release matters: it clears the step and tweens every entry to its target, while
        // a new press leaves all state alone.
        if (pressed)
        {
            return;
        }
        fStep = Vector2.zero;
        fixModePos();
    }

    /// <summary>
    /// 滑动
    /// </summary>
    /// <param name="delta"></param> 
    public void OnDrag(Vector2 delta)
    {
        fStep = delta;
        // Only the sign of delta.x is used, so its size has no effect on how far entries move; a
        // delta.x of exactly 0 counts as a leftward drag.
        if (delta.x > 0)
        {
            MouseDirection = 1;
        }
        else
        {
            MouseDirection = 0;
        }
        // On the first drag each entry's target is a neighbour's starting layout, so the ring's
        // slots are the positions, scales and collider sizes recorded by Init; the direction of
        // this first drag decides which neighbour.
        if (bFirstOpen)
        {
            //检测滑动边界已设置初始XY偏移
            if (MouseDirection == 1)
            {
                // Rightward: entry i aims at entry i+1's slot, and the last entry wraps to entry
                // 0's, e.g. with eight entries entry 7 aims at entry 0's slot.
                for (int i = 0; i < m_MoveObjAttributeLst.Count; i++)
                {
                    if (i + 1 < m_MoveObjAttributeLst.Count)
                    {
                        m_MoveObjAttributeLst[i].nextPos = m_MoveObjAttributeLst[i + 1].normalPos;
                        m_MoveObjAttributeLst[i].nextScale = m_MoveObjAttributeLst[i + 1].normalScale;
                        m_MoveObjAttributeLst[i].nextBoxSize = m_MoveObjAttributeLst[i + 1].box.size;
                    }
                    else
                    {
                        m_MoveObjAttributeLst[m_MoveObjAttributeLst.Count - 1].nextPos = m_MoveObjAttributeLst[0].normalPos;
                        m_MoveObjAttributeLst[m_MoveObjAttributeLst.Count - 1].nextScale = m_MoveObjAttributeLst[0].normalScale;
                        m_MoveObjAttributeLst[m_MoveObjAttributeLst.Count - 1].nextBoxSize = m_MoveObjAttributeLst[0].box.size;
                    }
                }
            }
            else
            {
                // Leftward: entry i aims at entry i-1's slot, and entry 0 wraps to the last
                // entry's slot.
                for (int i = 0; i < m_MoveObjAttributeLst.Count; i++)
                {
                    if (i != 0)
                    {
                        m_MoveObjAttributeLst[i].nextPos = m_MoveObjAttributeLst[i - 1].normalPos;
                        m_MoveObjAttributeLst[i].nextScale = m_MoveObjAttributeLst[i - 1].normalScale;
                        m_MoveObjAttributeLst[i].nextBoxSize = m_MoveObjAttributeLst[i - 1].box.size;
                    }
                    else
                    {
                        //最后一个设置初始向量②
                        m_MoveObjAttributeLst[i].nextPos = m_MoveObjAttributeLst[m_MoveObjAttributeLst.Count - 1].normalPos;
                        m_MoveObjAttributeLst[i].nextScale = m_MoveObjAttributeLst[m_MoveObjAttributeLst.Count - 1].normalScale;
                        m_MoveObjAttributeLst[i].nextBoxSize = m_MoveObjAttributeLst[m_MoveObjAttributeLst.Count - 1].box.size;
                    }
                }
            }

            bFirstOpen = false;
        }

        // Position eases toward the target, while scale and collider size jump to the target
        // values at once; an entry counts as arrived within 10 units.
        for (int i = 0; i < m_MoveObjAttributeLst.Count; i++)
        {
            Vector3 v3 = MovePosstion(m_MoveObjAttributeLst[i].Obj.localPosition, m_MoveObjAttributeLst[i].nextPos);
            m_MoveObjAttributeLst[i].Obj.localPosition = v3;
            m_MoveObjAttributeLst[i].Obj.localScale = m_MoveObjAttributeLst[i].nextScale;
            m_MoveObjAttributeLst[i].box.size = m_MoveObjAttributeLst[i].nextBoxSize;

            float fDistance = Vector3.Distance(m_MoveObjAttributeLst[i].Obj.localPosition, m_MoveObjAttributeLst[i].nextPos);
            ClientLog.Instance.LogEx(fDistance.ToString());
            if (fDistance <= 10)
            {
                m_MoveObjAttributeLst[i].bArrive = true;
            }
        }

        // True as soon as any single entry has arrived; the others need not be close yet.
        bool bIsArrive = false;
        for (int i = 0; i < m_MoveObjAttributeLst.Count; i++)
        {
            if (m_MoveObjAttributeLst[i].bArrive)
            {
                bIsArrive = true;
                break;
            }
            bIsArrive = false;
        }

        // Rotating the targets one step keeps the ring moving, since each entry now aims at the
        // slot one further along; the flags are cleared so the next arrival triggers the next
        // step.
        if (bIsArrive)
        {
            if (MouseDirection == 1)
            {
                MoveLstRight();
            }
            else
            {
                MoveLstLeft();
            }

            for (int i = 0; i < m_MoveObjAttributeLst.Count; i++)
            {
                m_MoveObjAttributeLst[i].bArrive = false;
                m_MoveObjAttributeLst[i].Obj.localScale = m_MoveObjAttributeLst[i].nextScale;
            }
        }

        ChangeScale();
    }
    /// <summary>
    /// Returns pos moved one tenth of the way to nextpos, because the normalised direction times
    /// the distance is just nextpos - pos. E.g. pos (0,0,0) and nextpos (100,0,0) give (10,0,0);
    /// the gap shrinks by 0.9 per call, so from 100 units it takes 22 drag events to reach 10 or
    /// less. If the two are equal, the normalised direction is zero and pos comes back unchanged.
    /// </summary>
    Vector3 MovePosstion(Vector3 pos, Vector3 nextpos)
    {
        Vector3 newPos = pos;
        float index = Vector3.Distance(nextpos, newPos);
        Vector3 dir = nextpos - newPos;
        dir.Normalize();

        Vector3 v3 = dir * index / 10;
        newPos = newPos + v3;

        return newPos;
    }
    /// <summary>
    /// Tweens every entry to its current target over 0.5 seconds in local space; before the first
    /// drag no targets have been set, so it returns early.
    /// </summary>
    void fixModePos()
    {
        if (bFirstOpen)
        {
            return;
        }
        for (int i = 0; i < m_MoveObjAttributeLst.Count; i++)
        {
            float dis = Vector3.Distance(m_MoveObjAttributeLst[i].Obj.localPosition, m_MoveObjAttributeLst[i].nextPos);

            TweenPosition.Begin(m_MoveObjAttributeLst[i].Obj.gameObject, 0.5f, m_MoveObjAttributeLst[i].nextPos, false);
        }
    }
    /// <summary>
    /// Rotates the targets so each entry takes the target of the entry before it, with entry 0
    /// taking entry 7's and entry 1 taking entry 0's old one; only indices 0 to 7 take part.
    /// </summary>
    void MoveLstLeft()
    {
        // Entry 0's old values are saved first because entry 0 is overwritten before entry 1 reads
        // them.
        Vector3 v31 = m_MoveObjAttributeLst[0].nextPos;
        Vector3 v32 = m_MoveObjAttributeLst[0].nextScale;
        Vector3 v33 = m_MoveObjAttributeLst[0].nextBoxSize;
        m_MoveObjAttributeLst[0].nextPos = m_MoveObjAttributeLst[7].nextPos;
        m_MoveObjAttributeLst[0].nextScale = m_MoveObjAttributeLst[7].nextScale;
        m_MoveObjAttributeLst[0].nextBoxSize = m_MoveObjAttributeLst[7].nextBoxSize;

        m_MoveObjAttributeLst[7].nextPos = m_MoveObjAttributeLst[6].nextPos;
        m_MoveObjAttributeLst[7].nextScale = m_MoveObjAttributeLst[6].nextScale;
        m_MoveObjAttributeLst[7].nextBoxSize = m_MoveObjAttributeLst[6].nextBoxSize;

        m_MoveObjAttributeLst[6].nextPos = m_MoveObjAttributeLst[5].nextPos;
        m_MoveObjAttributeLst[6].nextScale = m_MoveObjAttributeLst[5].nextScale;
        m_MoveObjAttributeLst[6].nextBoxSize = m_MoveObjAttributeLst[5].nextBoxSize;

        m_MoveObjAttributeLst[5].nextPos = m_MoveObjAttributeLst[4].nextPos;
        m_MoveObjAttributeLst[5].nextScale = m_MoveObjAttributeLst[4].nextScale;
        m_MoveObjAttributeLst[5].nextBoxSize = m_MoveObjAttributeLst[4].nextBoxSize;

        m_MoveObjAttributeLst[4].nextPos = m_MoveObjAttributeLst[3].nextPos;
        m_MoveObjAttributeLst[4].nextScale = m_MoveObjAttributeLst[3].nextScale;
        m_MoveObjAttributeLst[4].nextBoxSize = m_MoveObjAttributeLst[3].nextBoxSize;

        m_MoveObjAttributeLst[3].nextPos = m_MoveObjAttributeLst[2].nextPos;
        m_MoveObjAttributeLst[3].nextScale = m_MoveObjAttributeLst[2].nextScale;
        m_MoveObjAttributeLst[3].nextBoxSize = m_MoveObjAttributeLst[2].nextBoxSize;

        m_MoveObjAttributeLst[2].nextPos = m_MoveObjAttributeLst[1].nextPos;
        m_MoveObjAttributeLst[2].nextScale = m_MoveObjAttributeLst[1].nextScale;
        m_MoveObjAttributeLst[2].nextBoxSize = m_MoveObjAttributeLst[1].nextBoxSize;

        m_MoveObjAttributeLst[1].nextPos = v31;
        m_MoveObjAttributeLst[1].nextScale = v32;
        m_MoveObjAttributeLst[1].nextBoxSize = v33;
    }
    /// <summary>
    /// Mirror of MoveLstLeft: each entry takes the target of the entry after it and entry 7 takes
    /// entry 0's saved old target, so every entry moves one more slot along the rightward ring.
    /// </summary>
    void MoveLstRight()
    {
        Vector3 v31 = m_MoveObjAttributeLst[0].nextPos;
        Vector3 v32 = m_MoveObjAttributeLst[0].nextScale;
        Vector3 v33 = m_MoveObjAttributeLst[0].nextBoxSize;

        m_MoveObjAttributeLst[0].nextPos = m_MoveObjAttributeLst[1].nextPos;
        m_MoveObjAttributeLst[0].nextScale = m_MoveObjAttributeLst[1].nextScale;
        m_MoveObjAttributeLst[0].nextBoxSize = m_MoveObjAttributeLst[1].nextBoxSize;

        m_MoveObjAttributeLst[1].nextPos = m_MoveObjAttributeLst[2].nextPos;
        m_MoveObjAttributeLst[1].nextScale = m_MoveObjAttributeLst[2].nextScale;
        m_MoveObjAttributeLst[1].nextBoxSize = m_MoveObjAttributeLst[2].nextBoxSize;

        m_MoveObjAttributeLst[2].nextPos = m_MoveObjAttributeLst[3].nextPos;
        m_MoveObjAttributeLst[2].nextScale = m_MoveObjAttributeLst[3].nextScale;
        m_MoveObjAttributeLst[2].nextBoxSize = m_MoveObjAttributeLst[3].nextBoxSize;

        m_MoveObjAttributeLst[3].nextPos = m_MoveObjAttributeLst[4].nextPos;
        m_MoveObjAttributeLst[3].nextScale = m_MoveObjAttributeLst[4].nextScale;
        m_MoveObjAttributeLst[3].nextBoxSize = m_MoveObjAttributeLst[4].nextBoxSize;

        m_MoveObjAttributeLst[4].nextPos = m_MoveObjAttributeLst[5].nextPos;
        m_MoveObjAttributeLst[4].nextScale = m_MoveObjAttributeLst[5].nextScale;
        m_MoveObjAttributeLst[4].nextBoxSize = m_MoveObjAttributeLst[5].nextBoxSize;

        m_MoveObjAttributeLst[5].nextPos = m_MoveObjAttributeLst[6].nextPos;
        m_MoveObjAttributeLst[5].nextScale = m_MoveObjAttributeLst[6].nextScale;
        m_MoveObjAttributeLst[5].nextBoxSize = m_MoveObjAttributeLst[6].nextBoxSize;

        m_MoveObjAttributeLst[6].nextPos = m_MoveObjAttributeLst[7].nextPos;
        m_MoveObjAttributeLst[6].nextScale = m_MoveObjAttributeLst[7].nextScale;
        m_MoveObjAttributeLst[6].nextBoxSize = m_MoveObjAttributeLst[7].nextBoxSize;

        m_MoveObjAttributeLst[7].nextPos = v31;
        m_MoveObjAttributeLst[7].nextScale = v32;
        m_MoveObjAttributeLst[7].nextBoxSize = v33;
    }

    void ChangeScale()
    {
    }
    /// <summary>
    /// Init captures normalPos, normalScale and the collider once; the next fields hold the slot an
    /// entry is heading to and change on every rotation; bArrive marks an entry within 10 units of
    /// nextPos.
    /// </summary>
    class MoveObjAttribute
    {
        public Vector3 normalPos;
        public Vector3 normalScale;
        public Vector3 nextPos;
        public Vector3 nextScale;
        public Transform Obj;
        public bool bArrive = false;
        public BoxCollider box;
        public Vector3 nextBoxSize;
    }
    #endregion

    /// <summary>
    /// Orders entries ascending by the integer GlobalFunction.ParseInt gives for the child's name
    /// with "Mode" removed, e.g. names that parse to 2 and 5 sort 2 first; equal numbers compare as
    /// 0.
    /// </summary>
    int SortByName(MoveObjAttribute a, MoveObjAttribute b)
    {
        string name = a.Obj.name;
        int nLevel = 0;
        name = name.Replace("Mode", string.Empty);
        nLevel = GlobalFunction.ParseInt(name);

        string name1 = b.Obj.name;
        int nLevel1 = 0;
        name1 = name1.Replace("Mode", string.Empty);
        nLevel1 = GlobalFunction.ParseInt(name1);

        if (nLevel > nLevel1)
            return 1;
        else if (nLevel == nLevel1)
            return 0;
        else
            return -1;
    }
}
