/*
 * Manages one effect attached under a course root object found by path. Init finds the root, and
 * LoadEff registers for load-success events and starts loading an effect from the effect list.
 * LoadEffEnd builds the effect under the root when the event carries the matching id. Update hides
 * both once per real-time second, and Destory releases the effect, its EffectTools entry and the
 * event registration.
 */
using UnityEngine;
using System.Collections.Generic;

public class CoursePublic
{
    GameObject m_objCourseMain;

    GameObject m_objEffect;
    int m_iEffectId;
    bool m_bLoading;
    /// <summary>
    /// Holds ids from load-success events that arrive while LoadAsset is still running, before
    /// m_iEffectId holds the new id; LoadEff checks and clears them afterwards.
    /// </summary>
    List<int> m_lstEarlyIds = new List<int>();

    /// <summary>
    /// Real time of the next visibility pass; it starts at 0, so the first Update runs it.
    /// </summary>
    float m_fTime;

    public void Init(string strRoot)
    {
        m_objCourseMain = GameObject.Find(strRoot);
    }
    public void Destory()
    {
        if (null != m_objEffect)
        {
            GameObject.DestroyImmediate(m_objEffect);
            m_objEffect = null;
        }

        EffectTools.Instance.Delete(m_iEffectId);
        EventMgr.Instance.UnRegisterEvent(EEventType.EffectLoadSucess, LoadEffEnd);
    }
    public void LoadEff()
    {
        // Registered before loading, so a success event raised during LoadAsset is buffered rather
        // than missed.
        EventMgr.Instance.RegisterEvent(EEventType.EffectLoadSucess, LoadEffEnd);

        EffectList effectList = DataLoader.GetInstance().GetEffectList(940);
        if (effectList != null)
        {
            m_bLoading = true;
            m_iEffectId = EffectTools.Instance.LoadAsset(effectList.M_szPKGName, (EFFECT_ID)effectList.M_wId, effectList.M_szName, false);
            m_bLoading = false;
            bool bDone = m_lstEarlyIds.Contains(m_iEffectId);
            m_lstEarlyIds.Clear();
            if (bDone)
                LoadEffEnd(m_iEffectId);
        }
    }
    public void LoadEffEnd(System.Object obj)
    {
        if (obj == null)
            return;
        int id = (int)obj;
        if (m_bLoading)
        {
            m_lstEarlyIds.Add(id);
            return;
        }
        // Events for other effects are ignored and leave the registration in place.
        if (id != m_iEffectId)
            return;

        // Unregistered on the first match, so the effect object is created once.
        EventMgr.Instance.UnRegisterEvent(EEventType.EffectLoadSucess, LoadEffEnd);

        if (null != m_objCourseMain)
        {
            m_objEffect = EffectTools.Instance.CreateEffectObject(m_iEffectId, true);

            if (null != m_objEffect)
            {
                m_objEffect.transform.parent = m_objCourseMain.transform;
                m_objEffect.transform.localPosition = Vector3.zero;
                m_objEffect.transform.localScale = Vector3.one;
            }
        }
    }


    public void Update()
    {
        if (Time.realtimeSinceStartup >= m_fTime)
        {
            m_fTime = Time.realtimeSinceStartup + 1f;

            bool bVisObj = false;
            bool bVisEff = false;
            Visble(bVisObj, bVisEff);

        }
    }
    public void Visble(bool bVisObj, bool bVisEff)
    {
        if (null != m_objCourseMain)
        {
            if (m_objCourseMain.activeSelf != bVisObj)
            {
                m_objCourseMain.SetActive(bVisObj);
            }
        }

        if (null != m_objEffect)
        {
            if (m_objEffect.activeSelf != bVisEff)
            {
                m_objEffect.SetActive(bVisEff);
            }
        }
    }
}
