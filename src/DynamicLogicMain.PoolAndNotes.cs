/*
 * Keeps note GameObjects in reusable pools, one pool per note pool type and index, so rhythm notes
 * are recycled instead of created and destroyed each time. NotePoolMgr is a lazily built
 * singleton. Its first InitPool call with input data sizes and fills the pools from the section
 * with the most inputs. PickNote and RecyleObj find a pool by the same "type_index" string key.
 * Each NotPool keeps every object it made plus a stack of free slots: picking activates the top
 * free slot, adding one object first if none is free, and recycling resets and deactivates it. The
 * BaseNote classes hold per-note state, and their Destroy either hands objects back to the pools
 * or destroys them after a delay.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class DynamicLogicMain
{
    public class NotePoolMgr
    {
        /// <summary>
        /// Pooling switch checked by every manager method and by BaseNote.Destroy; when false,
        /// InitPool does nothing and PickNote returns a null object with id -1.
        /// </summary>
        public static readonly bool IsPool = true;
        static NotePoolMgr m_NotePoolMgr;
        /// <summary>
        /// The getter rebuilds both the manager and its dictionary, because ClearAllPool nulls the
        /// static reference and the dictionary, so the next access after a clear starts fresh.
        /// </summary>
        public static NotePoolMgr Instance
        {
            get
            {
                if (m_NotePoolMgr == null)
                {
                    m_NotePoolMgr = new NotePoolMgr();
                }
                if (m_NotePoolMgr.m_NotPoolDic == null)
                {
                    m_NotePoolMgr.m_NotPoolDic = new Dictionary<string, NotPool>();
                }
                return m_NotePoolMgr;
            }
        }
        Dictionary<string, NotPool> m_NotPoolDic = new Dictionary<string, NotPool>();
        /// <summary>
        /// Created lazily by NotPool.ExpandPool as the parent of every pooled object, and destroyed
        /// by ClearAllPool.
        /// </summary>
        public GameObject PoolRoot;
        /// <summary>
        /// Makes InitPool one-shot until ClearAllPool resets it.
        /// </summary>
        bool IsInit;

        /// <summary>
        /// The while loop runs at most once, since every path breaks or returns. Null data returns
        /// before IsInit is set, so a later call can still initialize.
        /// </summary>
        public void InitPool(DynInputData m_DynInputData)
        {
            while (true)
            {
                if (!IsPool)
                {
                    break;
                }

                if (!IsInit)
                {
                    if (m_DynInputData == null)
                    {
                        return;
                    }
                    IsInit = true;
                    int index = 0;
                    int maxInputCount = 0;
                    // Finds the section with the most inputs; ties keep the earlier section, and
                    // if no section has inputs, index stays 0.
                    for (int i = 0; i < m_DynInputData.vSection.Length; i++)
                    {
                        if (m_DynInputData.vSection[i].vInput != null && m_DynInputData.vSection[i].vInput.Length > maxInputCount)
                        {
                            maxInputCount = m_DynInputData.vSection[i].vInput.Length;
                            index = i;
                        }
                    }

                    ActiveSectionInfo activeInfo = m_DynInputData.vSection[index];
                    int totalInput = activeInfo.vInput.Length;
                    int click = 0;//:EAIT_Click  轻击
                    int press = 0;//:EAIT_Press  按压
                    int swd = 0;//:EAIT_Slide  滑动
                    int hit = 0;//:EAIT_ConsecutiveHits  连击
                    // Defaults to 2 points per consecutive-hit note; each consecutive-hit input
                    // overwrites it with its own point count, so the last such input decides.
                    byte holdCount = 2;

                    for (int i = 0; i < activeInfo.vInput.Length; i++)
                    {
                        switch (activeInfo.vInput[i].eStyle)
                        {
                        case EActiveInputType.EAIT_Slide:
                            swd++;
                            break;
                        case EActiveInputType.EAIT_ConsecutiveHits:
                            hit++;
                            holdCount = (byte)activeInfo.vInput[i].vInputPoint.Length;
                            break;
                        case EActiveInputType.EAIT_Click:
                            click++;
                            break;
                        case EActiveInputType.EAIT_Press:
                            press++;
                            break;
                        default:
                            break;
                        }

                    }
                    // Pre-creates about a fifth of the largest section's inputs, capped at 20: 60
                    // inputs give 12, while 150 give 30, which is capped to 20.
                    int expectCount = (int)(maxInputCount * 0.2f);
                    expectCount = expectCount > 20 ? 20 : expectCount;
                    // Each special kind gets its share of expectCount by input type, rounded up.
                    // Example: expectCount 12, totalInput 60, press 10, slide 5, hit 5 gives hold
                    // 2, slide 1 and hit 1, leaving 12-2-1-1 = 8 plain points. Clicks have no
                    // share of their own and fall into the remainder, which rounding up can push
                    // to zero or below; CreatPool then skips that pool.
                    int holdPoolCount = Mathf.CeilToInt(expectCount * ((float)press / totalInput));
                    int swdPoolCount = Mathf.CeilToInt(expectCount * ((float)swd / totalInput));
                    int hitPoolCount = Mathf.CeilToInt(expectCount * ((float)hit / totalInput));
                    int poolCount = expectCount - holdPoolCount - swdPoolCount - hitPoolCount;
                    CreatPool(NOTE_POOL_TYPE.Dyn_Point, 0, poolCount);
                    // Plain points, sliders and each point of a consecutive hit all draw a scale
                    // object. With the example above and holdCount 2 this is 8 + 1 + 1*2 = 11.
                    CreatPool(NOTE_POOL_TYPE.Dyn_PointScale, 0, poolCount + swdPoolCount + hitPoolCount * holdCount);
                    CreatPool(NOTE_POOL_TYPE.Dyn_Hold, 0, holdPoolCount);
                    CreatPool(NOTE_POOL_TYPE.Dyn_HoldScale, 0, holdPoolCount);
                    CreatPool(NOTE_POOL_TYPE.Dyn_Slider, 0, swdPoolCount);
                    CreatPool(NOTE_POOL_TYPE.Dyn_ConsecutiveHits, 0, hitPoolCount);
                    break;

                }
                else
                {
                    return;
                }

            }

        }

        /// <summary>
        /// 创建一种节奏点对应的对象池
        /// </summary>
        /// <param name="notePooltype">节奏点类型</param>
        /// <param name="index">节奏点参数</param>
        /// <param name="m_Count">初始对象个数</param>
        void CreatPool(NOTE_POOL_TYPE notePooltype, int index, int m_Count)
        {
            // A count of zero or less creates nothing. An existing key keeps its pool unchanged
            // rather than resizing it.
            while (true)
            {
                if (m_Count <= 0)
                {
                    return;
                }
                // Key is the enum's integer value and the index, e.g. "3_0" for a type value of 3
                // and index 0. PickNote and RecyleObj must build the same form.
                string key = (int)notePooltype + "_" + index;
                if (!m_NotPoolDic.ContainsKey(key))
                {
                    NotPool notePool = new NotPool(notePooltype, index);
                    notePool.InitPool(m_Count);
                    m_NotPoolDic.Add(key, notePool);
                }
                break;
            }
        }

        /// <summary>
        /// Destroys every pooled object and then PoolRoot, and drops the singleton. A later
        /// Instance access builds a new, uninitialized manager, so PoolIDs issued before the clear
        /// no longer find a pool and only log an error when recycled.
        /// </summary>
        public void ClearAllPool()
        {
            if (!IsPool)
            {
                return;
            }
            foreach (var item in m_NotPoolDic)
            {
                item.Value.ClearPool();
            }
            m_NotPoolDic.Clear();
            m_NotPoolDic = null;
            IsInit = false;
            if (PoolRoot != null)
            {
                Object.Destroy(PoolRoot);
            }
            m_NotePoolMgr = null;

            PoolRoot = null;
        }

        /// <summary>
        /// 从对象池取某个节奏点对象
        /// </summary>
        /// <param name="notePooltype">节奏点类型</param>
        /// <param name="index">节奏点参数</param>
        /// <returns></returns>
        public KeyValuePair<PoolID, GameObject> PickNote(NOTE_POOL_TYPE notePooltype, int index)
        {
            // Without pooling, callers get a null object and an id of -1.
            if (!IsPool)
            {
                PoolID t_poolid;
                t_poolid.m_NOTE_POOL_TYPE = NOTE_POOL_TYPE.Dyn_None;
                t_poolid.m_Index = -1;
                t_poolid.id = -1;
                return new KeyValuePair<PoolID, GameObject>(t_poolid, null);
            }
            // An unknown key gets an empty pool on demand. It then grows by one object each time
            // PickObj finds no free slot.
            string key = (int)notePooltype + "_" + index;
            if (!m_NotPoolDic.ContainsKey(key))
            {
                m_NotPoolDic.Add(key, new NotPool(notePooltype, index));
            }
            return m_NotPoolDic[key].PickObj();
        }

        /// <summary>
        /// 节奏点使用完，需要回收到对象池去
        /// </summary>
        /// <param name="poolID">Pool identifier.</param>
        public void RecyleObj(PoolID poolID)
        {
            if (IsPool)
            {
                // Rebuilds the key from the PoolID returned by PickNote. An unmatched key is
                // logged rather than thrown.
                string key = (int)poolID.m_NOTE_POOL_TYPE + "_" + poolID.m_Index;
                if (m_NotPoolDic.ContainsKey(key))
                {
                    m_NotPoolDic[key].RecyleObj(poolID.id);
                }
                else
                {
                    ClientLog.Instance.LogError("m_NotPoolDic key is null:" + key);
                }
            }
        }
    }

    public partial class NotPool
    {
        /// <summary>
        /// Stack of free positions in m_TotalObjList; PickObj pops from the end and RecyleObj
        /// pushes onto it.
        /// </summary>
        List<int> m_AvaliableIndex;
        /// <summary>
        /// Every object the pool created, in creation order. A position in this list is the id
        /// stored in PoolID.
        /// </summary>
        List<GameObject> m_TotalObjList;
        NOTE_POOL_TYPE m_NOTE_POOL_TYPE;
        int m_Index;

        public NotPool(NOTE_POOL_TYPE notePoolType, int index)
        {
            m_NOTE_POOL_TYPE = notePoolType;
            m_Index = index;
            m_AvaliableIndex = new List<int>();
            m_TotalObjList = new List<GameObject>();
        }

        /// <summary>
        /// Only the object list is nulled, so afterwards PickObj logs and returns null, and
        /// RecyleObj ignores every id.
        /// </summary>
        public void ClearPool()
        {
            for (int i = 0; i < m_TotalObjList.Count; i++)
            {
                Object.Destroy(m_TotalObjList[i]);
            }
            m_TotalObjList.Clear();
            m_TotalObjList = null;
        }

        /// <summary>
        /// 初始化对象池，并预先生成一定对象数量
        /// </summary>
        /// <param name="m_Count"></param>
        public void InitPool(int m_Count)
        {
            // Can end with fewer than m_Count objects, because ExpandPool adds nothing when it
            // yields no object.
            for (int i = 0; i < m_Count; i++)
            {
                ExpandPool();
            }
        }

        /// <summary>
        /// 扩充对象池，新生成一个节奏点对象
        /// </summary>
        void ExpandPool()
        {
            // Without the main instance no object can be built, so the pool stays as it was.
            if (DynamicLogicMain.Instance == null)
            {
                return;
            }
            GameObject obj = null;
            // Types without a case leave obj null and add nothing. Dyn_DJ ignores m_Index.
            switch (m_NOTE_POOL_TYPE)
            {
                case NOTE_POOL_TYPE.Dyn_PointScale:
                    obj = DynamicLogicMain.Instance.m_DynamicUI.GetDynPointScale(m_Index);
                    break;
                case NOTE_POOL_TYPE.Dyn_HoldScale:
                    obj = DynamicLogicMain.Instance.m_DynamicUI.GetDynHoldScale(m_Index);
                    break;
                case NOTE_POOL_TYPE.Dyn_Point:
                    obj = DynamicLogicMain.Instance.m_DynamicUI.GetDynPoint(m_Index);
                    break;
                case NOTE_POOL_TYPE.Dyn_Hold:
                    obj = DynamicLogicMain.Instance.m_DynamicUI.GetDynHold(m_Index);
                    break;
                case NOTE_POOL_TYPE.Dyn_Slider:
                    obj = DynamicLogicMain.Instance.m_DynamicUI.GetDynSlider(m_Index);
                    break;
                case NOTE_POOL_TYPE.Dyn_DJ:
                    obj = DynamicLogicMain.Instance.m_DynamicUI.GetDynDJ();
                    break;
                case NOTE_POOL_TYPE.Dyn_ConsecutiveHits:
                    obj = DynamicLogicMain.Instance.m_DynamicUI.DynamicMainUI.GetDynConsecutiveHits(m_Index);
                    break;
                default:
                    break;
            }
            if (obj != null)
            {
                // SaveParam runs before the object is deactivated; RecyleObj calls the matching
                // ResetParam on the same object on every return to the pool.
                PoolComponentList.SaveParam(obj);
                obj.SetActive(false);
                if (NotePoolMgr.Instance.PoolRoot == null)
                {
                    NotePoolMgr.Instance.PoolRoot = new GameObject("PoolRoot");
                }
                // Assigning transform.parent keeps the object's world position, so the object is
                // moved under PoolRoot without being moved in the scene.
                obj.transform.parent = NotePoolMgr.Instance.PoolRoot.transform;
                m_TotalObjList.Add(obj);
                // The new object's free slot is its list position, e.g. the fourth object added
                // pushes slot 3.
                m_AvaliableIndex.Add(m_TotalObjList.Count - 1);
            }
        }

        /// <summary>
        /// Free slots are taken last in, first out: with free slots [0, 1, 2], slot 2 is returned.
        /// The value is removed from the free list and the object is activated.
        /// </summary>
        public KeyValuePair<PoolID, GameObject> PickObj()
        {
            PoolID t_poolid;
            t_poolid.m_NOTE_POOL_TYPE = m_NOTE_POOL_TYPE;
            t_poolid.m_Index = m_Index;
            t_poolid.id = -1;
            if (m_TotalObjList != null && m_AvaliableIndex != null)
            {
                if (m_AvaliableIndex.Count == 0)
                {
                    ExpandPool();
                }
                if (m_AvaliableIndex.Count > 0 && m_TotalObjList.Count > 0)
                {
                    int index = m_AvaliableIndex[m_AvaliableIndex.Count - 1];
                    m_AvaliableIndex.Remove(index);
                    m_TotalObjList[index].SetActive(true);
                    t_poolid.id = index;
                    return new KeyValuePair<PoolID, GameObject>(t_poolid, m_TotalObjList[index]);
                }
            }
            // The failure result carries id -1, which NotPool.RecyleObj ignores because it rejects
            // negative ids.
            ClientLog.Instance.LogError("PickObj is null:" + (int)m_NOTE_POOL_TYPE + "_" + m_Index);
            return new KeyValuePair<PoolID, GameObject>(t_poolid, null);
        }

        /// <summary>
        /// 回收节奏点
        /// </summary>
        /// <param name="id"></param>
        public void RecyleObj(int id)
        {
            // Ids that are negative or past the list end are ignored without a log. A slot whose
            // object has been destroyed is logged and is not made free again.
            if (m_TotalObjList != null && id >= 0 && m_TotalObjList.Count > id)
            {
                if (m_TotalObjList[id] != null)
                {
                    PoolComponentList.ResetParam(m_TotalObjList[id]);
                    m_TotalObjList[id].SetActive(false);
                    m_AvaliableIndex.Add(id);
                }
                else
                {
                    ClientLog.Instance.LogError("Pool Error: Index = " + id);
                }
            }
        }
    }




    /// <summary>
    /// Per-note state shared by every note kind. Destroy is the common teardown, with subclass
    /// hooks for the two paths.
    /// </summary>
    public abstract class BaseNote
    {
        public GameObject Obj;
        public byte Id;
        public EActiveInputType eType;
        public float fCreateTime;
        public float fTouchTime;
        public int iComboCount;
        public byte bMaxCombo;
        public DYN_NOTE_STATE iState;
        public Vector3 vFirstPos;
        public GameObject ScaleObj;
        public TweenScale ScaleObjTs;
        public ParticleSystem EruptParticle;
        public float EruptParOldSize;
        public bool bIsStop;
        public bool bIsPlayedBtnScaleEffct;
        public bool bIsPlayedBtnAlphaEnd;
        public DYN_NORMALNOTE_SURFACETYPE eSurface;
        public bool bIncEnergy;
        public bool bNewPlayerEff;
        public bool bBurst;
        public bool bHeart;
        public bool bBomb;
        public bool bFever;
        public abstract void OnDestroy(float fDurTime);
        /// <summary>
        /// Pool ids returned by PickNote with Obj and ScaleObj; Destroy needs them to hand the
        /// objects back.
        /// </summary>
        public PoolID ObjPoolID;
        public PoolID ScaleObjPoolID;
        /// <summary>
        /// With pooling, both objects go back to their pools, and ResetToInit lets subclasses undo
        /// extra changes; OnDestroy is not called on this path. Without pooling, objects are faded
        /// and destroyed after fDurTime, and OnDestroy runs instead.
        /// </summary>
        public void Destroy(float fDurTime)
        {
            if (NotePoolMgr.IsPool)
            {
                if (null != Obj)
                {
                    NotePoolMgr.Instance.RecyleObj(ObjPoolID);
                    // Clearing the reference makes a second Destroy call skip this object instead
                    // of recycling it twice.
                    Obj = null;
                }
                if (null != ScaleObj)
                {
                    // Removes the TweenRotation from the scale object before it is recycled, so a
                    // reused scale object does not carry it over.
                    TweenRotation tr = ScaleObj.GetComponent<TweenRotation>();
                    if (tr != null)
                    {
                        Object.Destroy(tr);
                    }
                    NotePoolMgr.Instance.RecyleObj(ScaleObjPoolID);
                    ScaleObj = null;
                }
                ResetToInit();
            }
            else
            {
                if (null != Obj)
                {
                    DynamicLogicMain.Instance.ChangeBtnAlpha(Obj, 0f, 1f, 1f);
                    Object.Destroy(Obj, fDurTime);
                    // Disables the collider at once, because the object stays alive for fDurTime.
                    BoxCollider boxColl = Obj.GetComponent<BoxCollider>();
                    if (null != boxColl)
                    {
                        boxColl.enabled = false;
                    }
                }
                if (null != ScaleObj)
                {
                    Object.Destroy(ScaleObj, fDurTime);
                }
                OnDestroy(fDurTime);
            }
        }
        public abstract void ResetToInit();
    }

    public class HitNote : BaseNote
    {
        public UILabel NumText;
        /// <summary>
        /// Destroying the UILabel removes only that component, not the GameObject it sits on.
        /// </summary>
        public override void OnDestroy(float fDurTime)
        {
            if (null != NumText)
            {
                Object.Destroy(NumText);
            }
        }
        public override void ResetToInit()
        {
        }
    }

    public class HoldNote : BaseNote
    {
        public GameObject HoldScaleObj;
        public byte bNumberOfPerBeat;
        public override void OnDestroy(float fDurTime)
        {
            if (null != HoldScaleObj)
            {
                Object.Destroy(HoldScaleObj);
            }
        }
        /// <summary>
        /// Strips the color and scale tweens from HoldScaleObj. HoldScaleObj itself is not recycled
        /// here.
        /// </summary>
        public override void ResetToInit()
        {
            TweenColor tc;
            if (null != HoldScaleObj)
            {
                tc = HoldScaleObj.GetComponent<TweenColor>();
                if (null != tc)
                {
                    Object.Destroy(tc);
                }
                TweenScale ts = HoldScaleObj.GetComponent<TweenScale>();
                if (ts != null)
                {
                    Object.Destroy(ts);
                }
            }
        }
    }

    public class SliderNote : BaseNote
    {
        public GameObject[] ArrowSpr;
        public int iSliderAngle;
        public UILabel NumText;
        /// <summary>
        /// Arrow objects are only hidden here; the slider's own object is destroyed by Destroy.
        /// </summary>
        public override void OnDestroy(float fDurTime)
        {
            if (null != NumText)
            {
                Object.Destroy(NumText);
            }
            if (null != ArrowSpr)
            {
                for (int i = 0; i < ArrowSpr.Length; ++i)
                {
                    if (null != ArrowSpr[i])
                    {
                        ArrowSpr[i].SetActive(false);
                    }
                }
            }
        }
        public override void ResetToInit()
        {
        }
    }
    
    
    public partial class ConsecutiveHitsNote : BaseNote
    {
        /// <summary>
        /// Parallel to PointScaleObjPoolID: entry i of each describes the same point.
        /// </summary>
        public GameObject[] PointScaleObj;
        public PoolID[] PointScaleObjPoolID;

        public float[] fEndTime;
        public float[] fTouchPerfectTime;

        public TweenScale[] TSScale;
        public float[] fScaleTime;
        public byte bScaleIndex;
        public byte bTouchIndex;
        public UILabel NumText;
		
		public UIGrid PointGrid;
		public Transform[] HitPoints;
        public int PointCount;
        /// <summary>
        /// Without pooling, each point's scale object is destroyed after the same delay as the
        /// note.
        /// </summary>
        public override void OnDestroy(float fDurTime)
        {
            if (PointScaleObj != null)
            {
                for (var i = 0; i < PointScaleObj.Length; i++)
                {
                    Object.Destroy(PointScaleObj[i], fDurTime);
                }
            }

            if (null != NumText)
            {
                Object.Destroy(NumText);
            }
        }
        
        /// <summary>
        /// Recycles each point's scale object by the id at the same index, then drops both arrays.
        /// Both loops run until their break, and PointScaleObjPoolID must have at least as many
        /// entries as PointScaleObj.
        /// </summary>
        public override void ResetToInit()
        {
            int i = 0;
            while (true)
            {
                if (PointScaleObj != null)
                {
                    while (true)
                    {
                        if (i < PointScaleObj.Length)
                        {
                            NotePoolMgr.Instance.RecyleObj(PointScaleObjPoolID[i]);
                        }
                        else
                        {
                            PointScaleObj = null;
                            PointScaleObjPoolID = null;
                            break;
                        }
                        i++;
                    }

                }
                break;
            }
        }
    }


}
