/*
 * Shows up to three stacked text tips under a UI root, each cloned from a hidden template, sized
 * to its text and removed after a set time. Init finds the template, anchor and parent under the
 * root and must run before AddTip, which does nothing without them. AddTip clones and measures a
 * tip through TipInfo, drops the oldest past three, then re-stacks and renames all tips; Update
 * removes expired ones. FADEOUT and WIDTH are static, so every instance shares the values the last
 * Init wrote.
 */
using UnityEngine;
using System.Collections.Generic;

class DestopSystip
{
    /// <summary>
    /// Wraps one cloned tip object: its label text, back sprite width, measured height, line count
    /// and the realtime moment it was added.
    /// </summary>
    public class TipInfo
    {
        UILabel m_Label;
        UISprite m_Back;
        string m_strInfo;
        float m_fAddTime;
        GameObject m_Obj;
        int m_nCount = 1;
        float m_fHeight;

        public TipInfo()
        {
        }

        /// <summary>
        /// strRoot must be the path of the clone itself, since Label0 and Back are looked up
        /// beneath it; with a null obj the tip keeps no object, so SetName, SetPos and Destroy on
        /// it do nothing.
        /// </summary>
        public void Init(GameObject obj, string strInfo, string strRoot)
        {
            if (null == obj)
            {
                return;
            }

            m_Obj = obj;

            GameObject tempObj = null;

            if (null != (tempObj = GameObject.Find(strRoot + "/Label0")))
            {
                m_Label = tempObj.GetComponent<UILabel>();
            }

            if (null != (tempObj = GameObject.Find(strRoot + "/Back")))
            {
                m_Back = tempObj.GetComponent<UISprite>();
            }

            if (null != m_Label)
            {
                m_Label.text = strInfo;
                Vector2 vSize = m_Label.realTextSize;

                // Size divides the text size by fontSize and multiplies by the label scale; e.g.
                // realTextSize (1000, 48), scale 24 and fontSize 24 give width 1000 and height 48,
                // the back sprite x scale becomes 1030, and with WIDTH 800 the line count is
                // (int)(1000/800)+1 = 2.
                m_fHeight = vSize.y * m_Label.gameObject.transform.localScale.y / m_Label.fontSize;

                float width = vSize.x * m_Label.gameObject.transform.localScale.x / m_Label.fontSize;
                if (null != m_Back)
                {
                    m_Back.gameObject.transform.localScale = new Vector3(width + 30, m_Back.gameObject.transform.localScale.y, m_Back.gameObject.transform.localScale.z);
                }

                if (width > WIDTH)
                {
                    m_nCount = (int)(width / WIDTH) + 1;
                }
            }

            // Stamped even when no label was found, so IsOverTime still counts from here.
            m_fAddTime = Time.realtimeSinceStartup;

        }

        /// <summary>
        /// Destroys only the game object; the caller has to drop the TipInfo from its list.
        /// </summary>
        public void Destroy()
        {
            if (null != m_Obj)
            {
                MonoBehaviour.DestroyImmediate(m_Obj);
            }
        }

        public int LineCount
        {
            get { return m_nCount; }
        }

        public float Height
        {
            get { return m_fHeight; }
        }

        /// <summary>
        /// Reads the static FADEOUT at call time, so a later Init changes the lifetime of tips
        /// already shown.
        /// </summary>
        public bool IsOverTime(float fCurrTime)
        {
            if (fCurrTime - m_fAddTime >= FADEOUT)
            {
                return true;
            }

            return false;
        }

        public void SetName(string strName)
        {
            if (null == m_Obj)
            {
                return;
            }

            m_Obj.name = strName;
        }

        public void SetPos(Vector3 pos)
        {
            if (null == m_Obj)
            {
                return;
            }

            m_Obj.transform.localPosition = pos;
        }
    }

    GameObject m_objLabelCopy;
    UIGrid m_Grid;
    GameObject m_objParent;
    string m_strRoot;
    GameObject m_objTop;

    string sharekey;

    /// <summary>
    /// Seconds a tip lives; Init overwrites it from the sysinfo_tip_time ini entry, default 5.
    /// </summary>
    public static float FADEOUT = 3;

    /// <summary>
    /// Width beyond which a tip counts as more than one line; Init replaces it with the clip width
    /// of the root panel when there is one.
    /// </summary>
    public static float WIDTH = 800;

    /// <summary>
    /// Oldest tip first, newest last; AddTip keeps at most three.
    /// </summary>
    List<TipInfo> m_lstTips = new List<TipInfo>();


    public void Init(string strRoot)
    {
        GameObject obj = GameObject.Find(strRoot + "/Grid");

        m_objParent = GameObject.Find(strRoot);

        if (null != obj)
        {
            m_Grid = obj.GetComponent<UIGrid>();
        }

        m_objLabelCopy = GameObject.Find(strRoot + "/Item");

        if (null != m_objLabelCopy)
        {
            // The template stays inactive so only its clones are ever shown.
            m_objLabelCopy.SetActive(false);
        }

        m_objTop = GameObject.Find(strRoot + "/TopPos");

        obj = GameObject.Find(strRoot);
        if (null != obj)
        {
            UIPanel vip = obj.GetComponent<UIPanel>();
            if (null != vip)
            {
                Vector4 dd = vip.clipRange;

                WIDTH = dd.z;
            }
        }

        FADEOUT = DataLoader.GetInstance().GetDefaultIniFloat("sysinfo_tip_time", "lev1", 5.0f);

        m_strRoot = strRoot;

        // Only empties the list; tip objects already created stay in the scene.
        m_lstTips.Clear();
    }

    public void AddTip(string strTip)
    {
        if (null == m_objLabelCopy)
        {
            return;
        }

        //离线玩法不支持该机能
        if (null == m_objParent || null == m_objTop)
        {
            return;
        }

        GameObject tempObj = Object.Instantiate(m_objLabelCopy) as GameObject;

        if (null == tempObj)
        {
            return;
        }

        tempObj.SetActive(true);

        // Setting the parent keeps world scale, so the template's local scale is copied back
        // afterwards.
        tempObj.transform.parent = m_objParent.transform;
        tempObj.transform.localPosition = Vector3.zero;
        tempObj.transform.localScale = m_objLabelCopy.transform.localScale;

        TipInfo tip = new TipInfo();

        tip.Init(tempObj, strTip, m_strRoot + "/" + tempObj.name);

        m_lstTips.Add(tip);

        // Adding a fourth tip destroys and removes the oldest.
        if (m_lstTips.Count > 3)
        {
            m_lstTips[0].Destroy();
            m_lstTips.RemoveAt(0);
        }


        // Stacks tips downward from the TopPos anchor: each is centered half its height below the
        // running y, then a 10-unit gap follows; with top y 0 and heights 40 and 20, centers land
        // at -20 and -60 and the next would start at -80.
        Vector3 posTip = m_objTop.transform.localPosition;

        for (int i = 0; i < m_lstTips.Count; i++)
        {
            if (null == m_lstTips[i])
            {
                continue;
            }

            posTip.y = posTip.y - m_lstTips[i].Height / 2;

            m_lstTips[i].SetPos(posTip);

            posTip = new Vector3(posTip.x, posTip.y - m_lstTips[i].Height / 2 - 10.0f, posTip.z);
        }

        for (int i = 0; i < m_lstTips.Count; i++)
        {
            if (null == m_lstTips[i])
            {
                continue;
            }

            // Names run in reverse of list order, so the newest tip is item1 and with three tips
            // the oldest is item3.
            m_lstTips[i].SetName("item" + (m_lstTips.Count - i).ToString());
        }


        if (null != m_Grid)
        {
            m_Grid.repositionNow = true;
        }

    }

    public void Update()
    {
        int nCount = m_lstTips.Count;
        if (nCount <= 0)
        {
            return;
        }

        float fCurrTime = Time.realtimeSinceStartup;

        // Removes at most one expired tip per call and stops right after RemoveAt, so shifted
        // indexes are never visited; since tips are in add order the oldest expired goes first,
        // and the rest keep the places AddTip gave them.
        for (int i = 0; i < m_lstTips.Count; i++)
        {
            if (null == m_lstTips[i])
            {
                continue;
            }

            if (!m_lstTips[i].IsOverTime(fCurrTime))
            {
                continue;
            }

            m_lstTips[i].Destroy();
            m_lstTips.RemoveAt(i);
            break;
        }
    }
    public void OfflinePlayClear()
    {
        if (m_lstTips == null)
            return;
        // Destroys every tip object but leaves the entries in the list; Update later removes them
        // as they expire.
        for (int i = 0, imax = m_lstTips.Count; i < imax; ++i)
        {
            var tempInfo = m_lstTips[i]; 
            if (tempInfo != null)
            {
                tempInfo.Destroy();
            }
        }
    }
}
